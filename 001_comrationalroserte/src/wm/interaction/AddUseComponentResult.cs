/*
 * Adds five bean strings (name, class, ID, scope and type) to the association result, each kept as
 * a plain virtual property. The inherited result code, type and tag-value set still start null.
 */
using System;
using System.Text;
using com.rational.rose.rte.common.interaction;
using com.rational.rose.rte.common.interaction.wizards;

namespace com.rational.rose.rte.wm.interaction
{
	public class AddUseComponentResult : AddAssociationResult, IAddUseComponentResult
	{
		/// <summary>
		/// Runs from the constructor after the base constructor, so all five bean fields start as
		/// empty strings rather than null. A new bean field needs a line here to keep that rule.
		/// </summary>
		private void  InitBlock()
		{
			m_beanName = "";
			m_beanClass = "";
			m_beanID = "";
			m_beanScope = "";
			m_beanType = "";
		}
		virtual public System.String BeanName
		{
			get
			{
				return m_beanName;
			}
			
			set
			{
				m_beanName = value;
			}
			
		}
		virtual public System.String BeanClass
		{
			get
			{
				return m_beanClass;
			}
			
			set
			{
				m_beanClass = value;
			}
			
		}
		virtual public System.String BeanID
		{
			get
			{
				return m_beanID;
			}
			
			set
			{
				m_beanID = value;
			}
			
		}
		virtual public System.String BeanScope
		{
			get
			{
				return m_beanScope;
			}
			
			set
			{
				m_beanScope = value;
			}
			
		}
		virtual public System.String BeanType
		{
			get
			{
				return m_beanType;
			}
			
			set
			{
				m_beanType = value;
			}
			
		}
		
		private System.String m_beanName;
		private System.String m_beanClass;
		private System.String m_beanID;
		private System.String m_beanScope;
		private System.String m_beanType;
		
		public AddUseComponentResult():base()
		{
			InitBlock();
		}
	}
}
