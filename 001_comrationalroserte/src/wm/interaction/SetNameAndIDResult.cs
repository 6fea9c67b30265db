/*
 * Holds a result code plus a name string and an ID string from a name-and-ID step. Each property
 * reads and writes its own field directly, and all of them start null.
 */
using System;
using com.rational.rose.rte.common.interaction;
using com.rational.rose.rte.common.interaction.wizards;

namespace com.rational.rose.rte.wm.interaction
{
	/// <summary> IWizardResult object returned as the result of WizardInitiator.startWizard()
	/// method.
	/// </summary>
	public class SetNameAndIDResult : ISetNameAndIDResult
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
		
		public SetNameAndIDResult() : base()
		{
		}
	}
}
