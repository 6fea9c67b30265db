/*
 * Wizard result holding round-trip settings: selected item file data, physical location, platform,
 * virtual directory name and URL, and a selected-file list, with commit taking a status callback.
 */
using com.rational.rose.rte.wm.commands;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.common.interaction.wizards;
namespace com.rational.rose.rte.wm.interaction
{
	public interface IRoundTripEngineeringResult : IWizardResult
	{
		ISelectedItemFileInformation SelectedItemFileInformation
		{			
			get;
			set;
		}

		string PhysicalLocation
		{
			get;
			set;
		}

		Platform Platform
		{
			get;
			set;
		}

		string VirtualDirectoryName
		{
			get;
			set;
		}
		
		/// <summary>
		/// Has no setter, so the list changes only through addSelectedFile and
		/// resetSelectedFileNames.
		/// </summary>
		string[] SelectedFileNames
		{
			get;
		}

		string UrlName
		{
			get;
			set;
		}

		void addSelectedFile(string fullPathFileName);

		void resetSelectedFileNames();
		bool commit(IStatusCallback status);
 
 	}
 }
