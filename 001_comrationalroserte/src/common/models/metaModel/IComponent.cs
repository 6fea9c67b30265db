namespace com.rational.rose.rte.common.models.metaModel
{
	/// <summary>
	/// Summary description for IComponent.
	/// </summary>
	public interface IComponent : IMetaModelItem
	{
		/// <summary>
		/// Creates a realize relation from this component to the given element.
		/// </summary>
		IRealizeRelation Realize(IMetaModelElement element);
	}
}
