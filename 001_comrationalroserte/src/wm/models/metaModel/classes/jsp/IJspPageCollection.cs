/*
 * Collection of IJspPage items, with addElement to add and hasMoreElements, nextElement and
 * resetIndex to walk them.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.jsp
{
	public interface IJspPageCollection : IAbstractMetaModelCollection
	{
		bool hasMoreElements();
		IJspPage nextElement();
		void resetIndex();
		void addElement(IJspPage element);
	}
}
