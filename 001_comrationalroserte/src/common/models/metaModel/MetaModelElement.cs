/*
 * Base for class-level model items: ClassElement reports true. The element holds one assigned
 * component, which is null until addAssignedComponent sets it and is replaced by each later call.
 */
namespace com.rational.rose.rte.common.models.metaModel
{
	using System;
	
	
	public abstract class MetaModelElement:MetaModelItem, IMetaModelElement
	{
		public override bool ClassElement
		{
			get
			{
				return true;
			}
		}
		public virtual IComponent Component
		{
			get
			{
				return m_component;
			}
		}

        protected internal IComponent m_component = null;

        public MetaModelElement()
            : base()
        {
        }

		public MetaModelElement(System.String name):base(name)
		{
		}
		
		public virtual void  addAssignedComponent(IComponent component)
		{
			m_component = component;
		}
	}
}
