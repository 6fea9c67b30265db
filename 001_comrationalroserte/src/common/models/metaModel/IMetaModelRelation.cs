namespace com.rational.rose.rte.common.models.metaModel
{
	/// <summary>
	/// Summary description for IMetaModelRelation.
	/// </summary>
	public interface IMetaModelRelation : IMetaModelItem
	{
		IMetaModelItem Supplier{get;}
		/// <summary>
		/// A relation runs from Client to Supplier.
		/// </summary>
		IMetaModelItem Client{get;}
	}
}
