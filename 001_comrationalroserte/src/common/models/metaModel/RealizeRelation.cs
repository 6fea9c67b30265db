/*
 * Relation base whose element constructor stores the realized element as supplier and leaves the
 * client unset.
 */
namespace com.rational.rose.rte.common.models.metaModel
{
	public abstract class RealizeRelation:MetaModelRelation, IRealizeRelation
	{
		public RealizeRelation()
		{
		}
		public RealizeRelation(IMetaModelElement element)
		{
			m_supplier = element;
		}
	}
}
