/*
 * Narrows the base collection to IMetaModelElement items, adding a typed nextElement, a typed
 * addElement and resetIndex.
 */
namespace com.rational.rose.rte.common.models.metaModel
{
	/// <summary>
	/// Summary description for IMetaModelElementCollection.
	/// </summary>
	public interface IMetaModelElementCollection : IAbstractMetaModelCollection
	{
		bool hasMoreElements();
		IMetaModelElement nextElement();
		void resetIndex();
		void addElement(IMetaModelElement element);
	}
}
