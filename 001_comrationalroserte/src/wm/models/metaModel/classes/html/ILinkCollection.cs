/*
 * Collection of ILink items, with addElement to add and hasMoreElements, nextElement and
 * resetIndex to walk them.
 */
using com.rational.rose.rte.common.models.metaModel; 

namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	public interface ILinkCollection : IAbstractMetaModelCollection
	{
		bool hasMoreElements();
		ILink nextElement();
		void resetIndex();
		void addElement(ILink element);
	}
}
