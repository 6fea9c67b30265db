/*
 * Collection of IClientPage items, with addElement to add and hasMoreElements, nextElement and
 * resetIndex to walk them.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes
{
	public interface IClientPageCollection : IAbstractMetaModelCollection
	{
		void addElement(IClientPage element);
		bool hasMoreElements();
		IClientPage nextElement();
		void resetIndex();
	}
}
