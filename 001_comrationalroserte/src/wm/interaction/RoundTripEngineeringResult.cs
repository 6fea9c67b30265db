using System;
using com.rational.rose.rte.common.commands;
using com.rational.rose.rte.common.constants;
using com.rational.rose.rte.common.interaction;
using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.wm.commands;
using com.rational.rose.rte.wm.constants;

namespace com.rational.rose.rte.wm.interaction
{
	/// <summary> IWizardResult object returned as the result of WizardInitiator.startWizard()
	/// method.
	/// </summary>
	public class RoundTripEngineeringResult : IRoundTripEngineeringResult
	{
		/// <summary>
		/// File details of the item selected in the model; null until set.
		/// </summary>
		virtual public ISelectedItemFileInformation SelectedItemFileInformation
		{
			set
			{
				m_selectedItemFileInfo = value;
			}
			
			get
			{
				return m_selectedItemFileInfo;
			}
			
		}
		/// <summary> Returns the file names selected by the user on the File selection page.</summary>
		/// <returns> String[] files selected
		/// </returns>
		virtual public System.String[] SelectedFileNames
		{
			get
			{
				int size = m_selectedFiles.Count;
				System.String[] files = new System.String[size];
				for (int i = 0; i < size; i++)
				{
					// Every name passes through cleanupSelectedFile, which at present returns the
					// name unchanged.
					files[i] = cleanupSelectedFile((System.String) m_selectedFiles[i]);
				}
				return files;
			}
			
		}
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
		private IUserInteractionResultCode m_resultCode;
		/// <summary>Array of file names selected by the user in the file information page. </summary>
		private System.Collections.ArrayList m_selectedFiles;
		private ICommandCallback m_commandCallback;
		private RoundTripEngineeringType m_RTEType;
		private ISelectedItemFileInformation m_selectedItemFileInfo;
		
		public RoundTripEngineeringResult(RoundTripEngineeringType rteType, ICommandCallback commandCallback) : base()
		{
			m_commandCallback = commandCallback;
			m_selectedFiles = new System.Collections.ArrayList(10);
			// The round-trip type is stored but not read by any member of this class.
			m_RTEType = rteType;
		}
		
		public virtual void  addSelectedFile(System.String fullPathFileName)
		{
			// Appends in order with no duplicate check; resetSelectedFileNames is the only way to
			// clear the list.
			m_selectedFiles.Add(fullPathFileName);
		}
		public virtual bool commit(IStatusCallback status)
		{
			return m_commandCallback.commit(status);
		}
		private System.String cleanupSelectedFile(System.String name)
		{
			return name;
		}
		/// <summary> Clear the collection used to hold selected file names.</summary>
		public virtual void  resetSelectedFileNames()
		{
			// Swaps in a new list rather than clearing the old one, so arrays already returned by
			// SelectedFileNames are not affected.
			m_selectedFiles = new System.Collections.ArrayList(10);
		}
	}
}
