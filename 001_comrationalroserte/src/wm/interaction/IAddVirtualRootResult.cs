/*
 * Extends the wizard result with the physical location, Platform, URL name and virtual directory
 * name used when adding a virtual root.
 */
using com.rational.rose.rte.wm.constants;

namespace com.rational.rose.rte.wm.interaction
{
	/// <summary>
	/// Summary description for IAddVirtualRootResult.
	/// </summary>
	public interface IAddVirtualRootResult : com.rational.rose.rte.common.interaction.wizards.IWizardResult
	{
		string PhysicalLocation
		{
			get; set;
		}
		Platform Platform
		{
			get; set;
		}
		string UrlName
		{
			get; set;
		}
		string VirtualDirectoryName
		{
			get; set;
		}
	}
}
