/*
 * Collection of IAspPage items, with addElement to add and hasMoreElements, nextElement and
 * resetIndex to walk them.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.asp
{
	public interface IAspPageCollection : IAbstractMetaModelCollection
	{
		bool hasMoreElements();
		IAspPage nextElement();
		void resetIndex();
		void addElement(IAspPage element);
	}
}
