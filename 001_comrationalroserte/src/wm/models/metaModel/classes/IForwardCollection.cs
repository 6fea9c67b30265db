/*
 * Collection of IForward items, with addElement to add and hasMoreElements, nextElement and
 * resetIndex to walk them.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes
{
	public interface IForwardCollection : IAbstractMetaModelCollection
	{
		bool hasMoreElements();
		IForward nextElement();
		void resetIndex();
		void addElement(IForward element);
	}
}
