using System;
using com.rational.rose.rte.common.interaction;
using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.wm.constants;

namespace com.rational.rose.rte.wm.interaction
{
	/// <summary> IWizardResult object returned as the result of WizardInitiator.startWizard()
	/// method.
	/// </summary>
	public class AddVirtualRootResult : IAddVirtualRootResult
	{
		/// <summary>
		/// Starts null; the wizard sets it when it closes.
		/// </summary>
		private IUserInteractionResultCode m_resultCode;
		/// <summary> Returns the platform (WINDOWS or UNIX) selected by the user in the wizard.</summary>
		/// <returns> Platform
		/// </returns>
		virtual public Platform Platform
		{
			get
			{
				return m_platform;
			}
			
			set
			{
				m_platform = value;
			}
			
		}
		/// <summary> Returns the success code for the wizard.  See FinishResultCode.</summary>
		/// <returns> FinishResultCode
		/// </returns>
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
		/// <summary> Returns the URL Name entered by the user.</summary>
		/// <returns> the url name
		/// </returns>
		virtual public System.String UrlName
		{
			get
			{
				return m_urlName;
			}
			
			set
			{
				m_urlName = value;
			}
			
		}
		/// <summary> Returns the Directory Location entered by the user.</summary>
		/// <returns> the virtual directory name
		/// </returns>
		virtual public System.String VirtualDirectoryName
		{
			get
			{
				return m_virtualDirectory;
			}
			
			set
			{
				m_virtualDirectory = value;
			}
			
		}
		/// <summary> Returns the Physical Location entered by the user.</summary>
		/// <returns> the physical directory location
		/// </returns>
		virtual public System.String PhysicalLocation
		{
			get
			{
				return m_physicalLocation;
			}
			
			set
			{
				m_physicalLocation = value;
			}
			
		}
		
		private System.String m_urlName;
		private System.String m_virtualDirectory;
		private System.String m_physicalLocation;
		private Platform m_platform;
		/// <summary>
		/// All fields stay null, and Platform keeps its default value, until the wizard sets them.
		/// </summary>
		public AddVirtualRootResult() : base()
		{
		}
	}
}
