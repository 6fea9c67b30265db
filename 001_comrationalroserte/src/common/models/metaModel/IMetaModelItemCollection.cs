/*
 * Narrows the base collection to IMetaModelItem items, adding a typed nextElement, a typed
 * addElement and resetIndex.
 */
namespace com.rational.rose.rte.common.models.metaModel
{
	/// <summary>
	/// Summary description for IMetaModelItemCollection.
	/// </summary>
	public interface IMetaModelItemCollection : IAbstractMetaModelCollection
	{
		bool hasMoreElements();
		IMetaModelItem nextElement();
		void resetIndex();
		void addElement(IMetaModelItem element);
	}
}
