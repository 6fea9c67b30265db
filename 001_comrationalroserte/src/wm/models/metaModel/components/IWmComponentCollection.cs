/*
 * Collection of IWmComponent items, with addElement to add and hasMoreElements, nextElement and
 * resetIndex to walk them.
 */
using com.rational.rose.rte.common.models.metaModel;


namespace com.rational.rose.rte.wm.models.metaModel.components
{
	public interface IWmComponentCollection : IAbstractMetaModelCollection
	{
		void addElement(IWmComponent element);
		bool hasMoreElements();
		IWmComponent nextElement();
		void resetIndex();
	}
}
