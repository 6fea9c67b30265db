/*
 * Holds three property containers for a two-tab property sheet: attributes, events and RTE
 * options. Every constructor first creates empty containers through InitBlock. The argument
 * constructors then replace them with deep clones of the caller's containers, so edits here never
 * reach the originals. The two-argument constructor leaves RTE options empty.
 */
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.common.interaction;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.common.utility;


namespace com.rational.rose.rte.wm.interaction.dublin
{
	public class DoublePagePropertySpecification:IDoublePagePropertySpecification
	{
		private PropertyContainer m_attributes;
		private PropertyContainer m_events;
		private PropertyContainer m_rteOptions;

		public virtual IPropertyContainer Attributes
		{
			get {return m_attributes;}
		}

		public virtual IPropertyContainer Events
		{
			get {return m_events;}
		}
		
		public virtual IPropertyContainer RTEOptions
		{
			get {return m_rteOptions;}
		}

        private void InitBlock()
        {
            m_attributes = new PropertyContainer();
            m_events = new PropertyContainer();
            m_rteOptions = new PropertyContainer();
        }
        public DoublePagePropertySpecification()
        {
            InitBlock();
        }
        
		public DoublePagePropertySpecification(IPropertyContainer attributes, IPropertyContainer events)
		{
            InitBlock();
			// The clone is cast to PropertyContainer; a clone of any other type throws
			// InvalidCastException, and a null argument throws at the deepClone call.
			m_attributes = (PropertyContainer) attributes.deepClone();
			m_events = (PropertyContainer) events.deepClone();
		}
		
		public DoublePagePropertySpecification(IPropertyContainer attributes, IPropertyContainer events, IPropertyContainer rteOptions)
		{
            InitBlock();
			m_attributes = (PropertyContainer) attributes.deepClone();
			m_events = (PropertyContainer) events.deepClone();
			m_rteOptions = (PropertyContainer) rteOptions.deepClone();
		}
	}
}
