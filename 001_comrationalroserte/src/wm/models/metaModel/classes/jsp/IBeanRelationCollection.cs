/*
 * Collection of IBeanRelation items, with addElement to add them and hasMoreElements, nextElement
 * and resetIndex to walk them.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.jsp
{	
	public interface IBeanRelationCollection : IAbstractMetaModelCollection
	{
		bool hasMoreElements();
		IBeanRelation nextElement();
		void resetIndex();
		void addElement(IBeanRelation element);
	}
}
