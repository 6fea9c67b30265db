/*
 * A relation item that links a supplier to a client. Only the client is reported as a child, so
 * graph traversal from a relation reaches its client but never its supplier.
 */
namespace com.rational.rose.rte.common.models.metaModel
{
	public class MetaModelRelation:MetaModelItem
	{
		public virtual IMetaModelItem Supplier
		{
			get
			{
				return m_supplier;
			}
		}
		public virtual IMetaModelItem Client
		{
			get
			{
				return m_client;
			}
		}
		public override IMetaModelItemCollection MetaModelItemChildren
		{
			get
			{
				IMetaModelItemCollection children = base.MetaModelItemChildren;
				if (m_client != null)
				{
					children.addElement(m_client);
				}
				return children;
			}
		}

		protected internal IMetaModelItem m_supplier;
		protected internal IMetaModelItem m_client;
		
		public MetaModelRelation()
		{
		}
	}
}
