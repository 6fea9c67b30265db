namespace com.rational.rose.rte.common.models.metaModel
{
	/// <summary>
	/// Summary description for IMetaModelElement.
	/// </summary>
	public interface IMetaModelElement : IMetaModelItem
	{
		/// <summary>
		/// Redeclared with the same signature as IMetaModelItem.getName.
		/// </summary>
		string getName();
	}
}
