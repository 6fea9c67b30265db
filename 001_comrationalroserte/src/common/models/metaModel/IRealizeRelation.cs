namespace com.rational.rose.rte.common.models.metaModel
{
	/// <summary>
	/// Relation from a component to the model element it realizes.
	/// </summary>
	public interface IRealizeRelation : IMetaModelRelation
	{
	}
}
