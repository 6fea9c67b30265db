/*
 * Holds the attribute and RTE option containers for a one-page property sheet. Each constructor
 * first creates empty containers, then replaces any it was given with the result of their
 * deepClone.
 */
namespace com.rational.rose.rte.wm.interaction.dublin
{
	
	using com.rational.rose.rte.common.utility;
	using PropertyContainer = com.rational.rose.rte.common.utility.PropertyContainer;
	
	public class SinglePagePropertySpecification:ISinglePagePropertySpecification, IPropertySpecification
	{
		private void  InitBlock()
		{
			m_attributes = new PropertyContainer();
			m_rteOptions = new PropertyContainer();
		}
		virtual public com.rational.rose.rte.common.utility.IPropertyContainer Attributes
		{
			get
			{
				return m_attributes;
			}
			
			set
			{
			}
			
		}
		virtual public com.rational.rose.rte.common.utility.IPropertyContainer RTEOptions
		{
			get
			{
				return m_rteOptions;
			}
			
		}
		private PropertyContainer m_attributes;
		private PropertyContainer m_rteOptions;
		
		public SinglePagePropertySpecification()
		{
			InitBlock();
		}
		
		public SinglePagePropertySpecification(IPropertyContainer priperties)
		{
			InitBlock();
			// The cast requires deepClone to return a PropertyContainer. The RTE options stay as
			// the empty container from InitBlock.
			m_attributes = (PropertyContainer) priperties.deepClone();
		}
		public SinglePagePropertySpecification(IPropertyContainer priperties, IPropertyContainer rteOptions)
		{
			InitBlock();
			m_attributes = (PropertyContainer) priperties.deepClone();
			m_rteOptions = (PropertyContainer) rteOptions.deepClone();
		}
	}
}
