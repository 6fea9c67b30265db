/*
 * Extends the wizard result with location, Platform, URL and virtual directory settings and a list
 * of selected full-path file names. It also adds a commit that reports progress through an
 * IStatusCallback.
 */
using com.rational.rose.rte.wm.constants;

namespace com.rational.rose.rte.wm.interaction
{
	/// <summary>
	/// Summary description for IReverseEngineerResult.
	/// </summary>
	public interface IReverseEngineerResult : com.rational.rose.rte.common.interaction.wizards.IWizardResult
	{
		string PhysicalLocation
		{
			get; set;
		}
		Platform Platform
		{
			get; set;
		}
		string VirtualDirectoryName
		{
			get; set;
		}

		/// <summary>
		/// Read-only; file names are added one at a time through addSelectedFile.
		/// </summary>
		string[] SelectedFileNames
		{ get; } 
		string UrlName
		{
			get; set;
		}

		void addSelectedFile(string fullPathFileName);
		bool commit(com.rational.rose.rte.common.interaction.wizards.IStatusCallback status);
	}
}
