/*
 * Collection of IComObjectRelation items, with addElement to add them and hasMoreElements,
 * nextElement and resetIndex to walk them.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.asp
{	
	public interface IComObjectRelationCollection : IAbstractMetaModelCollection
	{
		bool hasMoreElements();
		IComObjectRelation nextElement();
		void resetIndex();
		void addElement(IComObjectRelation element);

	}
}
