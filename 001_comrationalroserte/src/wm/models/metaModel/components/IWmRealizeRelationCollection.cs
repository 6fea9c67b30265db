/*
 * Collection of IWmRealizeRelation items, with addElement to add them and hasMoreElements,
 * nextElement and resetIndex to walk them.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.components
{
	public interface IWmRealizeRelationCollection : IAbstractMetaModelCollection
	{
		bool hasMoreElements();
		IWmRealizeRelation nextElement();
		void resetIndex();
		void addElement(IWmRealizeRelation element);
	}
}
