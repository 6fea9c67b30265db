/*
 * Relation whose target may be known only by text. The unresolved text starts null and holds
 * whatever setUnresolvedTarget last stored, while each subclass decides TargetResolved.
 */
namespace com.rational.rose.rte.common.models.metaModel
{
	public abstract class Reference:MetaModelRelation
	{
		public abstract bool TargetResolved
		{
			get;
		}
		
		protected internal System.String m_UnresolvedTarget = null;
		
		protected Reference()
		{
		}
		
		public virtual void  setUnresolvedTarget(System.String target)
		{
			m_UnresolvedTarget = target;
		}
		
		public virtual System.String getUnresolvedTarget()
		{
			return m_UnresolvedTarget;
		}
	}
}
