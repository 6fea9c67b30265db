/*
 * Collection of IParameter items, with addElement to add and hasMoreElements, nextElement and
 * resetIndex to walk them.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes
{
	public interface IParameterCollection : IAbstractMetaModelCollection
	{
		bool hasMoreElements();
		IParameter nextElement();
		void resetIndex();
		void addElement(IParameter element);
	}
}
