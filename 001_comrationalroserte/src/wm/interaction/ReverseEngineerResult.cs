using System;
using com.rational.rose.rte.common.commands;
using com.rational.rose.rte.common.interaction;
using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.wm.constants;

namespace com.rational.rose.rte.wm.interaction
{
	/// <summary> IWizardResult object returned as the result of WizardInitiator.startWizard()
	/// method.
	/// </summary>
	public class ReverseEngineerResult : IReverseEngineerResult
	{
		/// <summary>
		/// Outcome code; null until the wizard assigns it.
		/// </summary>
		private IUserInteractionResultCode m_resultCode;
		/// <summary> Returns the file names selected by the user on the File selection page.</summary>
		/// <returns> String[] files selected
		/// </returns>
		virtual public System.String[] SelectedFileNames
		{
			get
			{
				// Copies into a new array on each call, so changing the returned array never
				// alters the stored selection. With no files added the array is empty.
				int size = m_selectedFiles.Count;
				System.String[] files = new System.String[size];
				for (int i = 0; i < size; i++)
				{
					// The cast assumes only strings were added, which addSelectedFile ensures.
					files[i] = (System.String) m_selectedFiles[i];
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
		/// <summary>Array of file names selected by the user in the file information page. </summary>
		private System.Collections.ArrayList m_selectedFiles;
		private ICommandCallback m_commandCallback;
		
		/// <summary>
		/// The callback does the actual work on commit; the file list starts empty with room for
		/// ten before it grows.
		/// </summary>
		public ReverseEngineerResult(ICommandCallback commandCallback) : base()
		{
			m_commandCallback = commandCallback;
			m_selectedFiles = new System.Collections.ArrayList(10);
		}
		public virtual void  addSelectedFile(System.String fullPathFileName)
		{
			// Paths are kept in the order added, and duplicates are not filtered.
			m_selectedFiles.Add(fullPathFileName);
		}
		public virtual bool commit(IStatusCallback status)
		{
			// Forwards to the callback; the result is whatever that callback reports.
			return m_commandCallback.commit(status);
		}
	}
}
