/*
 * Carries what an input-type selection step hands back: a result code and four strings (type,
 * name, ID and value). There is no initialization block, so every field stays null until a caller
 * assigns it.
 */
using System;
using com.rational.rose.rte.common.interaction;
using com.rational.rose.rte.common.interaction.wizards;

namespace com.rational.rose.rte.wm.interaction
{
	public class SelectInputTypeResult : ISelectInputTypeResult
	{
		private IUserInteractionResultCode m_resultCode;
		virtual public IUserInteractionResultCode ResultCode
		{
			get
			{
				return m_resultCode;
			}
			
			set
			{
				m_resultCode = value;
			}
			
		}
		
		private System.String m_inputType;
		virtual public System.String Type
		{
			get
			{
				return m_inputType;
			}
			
			set
			{
				m_inputType = value;
			}
			
		}
		
		private System.String m_name;
		virtual public System.String Name
		{
			get
			{
				return m_name;
			}
			
			set
			{
				m_name = value;
			}
			
		}
		
		private System.String m_id;
		virtual public System.String ID
		{
			get
			{
				return m_id;
			}
			
			set
			{
				m_id = value;
			}
			
		}
		
		private System.String m_value;
		virtual public System.String Value
		{
			get
			{
				return m_value;
			}
			
			set
			{
				m_value = value;
			}
			
		}
		
		/// <summary>
		/// The constructor does nothing beyond the base call, so callers must set every property
		/// they later read.
		/// </summary>
		public SelectInputTypeResult() : base()
		{
		}
	}
}
