namespace com.rational.rose.rte.wm.interaction.dublin
{
	using System;
	using Utilities = com.rational.rose.rte.common.utility.Utilities;
	using DialogProperties = com.rational.rose.rte.wm.constants.DialogProperties;
	using Platform = com.rational.rose.rte.wm.constants.Platform;
	using WebModelerAddin = com.rational.rose.rte.wm.constants.WebModelerAddin;
	using WebModelerFactory = com.rational.rose.rte.wm.WebModelerFactory;
	using Win32Api = Win32Api;
	
	// IncludePropertySheet.cs
	//
	/// <summary> This is the property sheet for an include. It allows the user
	/// to add tags and values to already existing ones in their
	/// versions of the modeller.
	/// </summary>
	/// <version>  1.0, 12/12/2001
	/// </version>
	public class IncludePropertySheet:PropertySheetOneTabPageWithRTEOpt
	{
		override public System.String[] DefaultAttributes
		{
			get
			{
				
				// Each platform has its own tag list. Any other platform gets an empty array, so
				// no default tags are shown.
				if (m_platform == Platform.ASP)
				{
					
					return WebModelerAddin.ASP_Include.TAGVALUEDEFINITIONS;
				}
				else if (m_platform == Platform.JSP)
				{
					
					return WebModelerAddin.JSP_Include.TAGVALUEDEFINITIONS;
				}
				else 
				{
					
					return new System.String[]{};
				}
			}
			
		}
		override public System.String[] DefaultRTEOptions
		{
			get
			{
				// RTE Synchronization => 0th Item of the String[], default value = "TRUE"
				// This option sets the "rteSynchronization" boolean in the IRTEArtifact object
				// to generate forward tags in the target file or not.
				// Resolve Dynamically => 1st Item of the String[], default value = "FALSE"
				// This option sets the "resolvePath" boolean in the IRTEArtifact object
				// to dynamically resolve the relative paths of the file this artifact owns
				return new System.String[]{"RTE synchronization", "Resolve relative paths dynamically"};
			}
			
		}
		
		///
		public IncludePropertySheet(IPropertySpecification propertySpec, Platform platform):base(propertySpec, platform)
		{
		}
		
		protected internal override void  displayItemSpecSheet(System.Windows.Forms.ListViewItem selectedItem, bool isDefault)
		{
			// tag value
			System.String[] keyValue = new System.String[2];
			
			keyValue[0] = selectedItem.Text;
			keyValue[1] = selectedItem.SubItems[1].Text;
			
			System.Windows.Forms.Form specSheet;
			
			// Index 1 of the ASP include tags is checked whatever the platform, so a JSP tag with
			// the same name also gets the choice editor.
			if (keyValue[0].ToUpper().Equals(WebModelerAddin.ASP_Include.TAGVALUEDEFINITIONS[1].ToUpper()))
			{
				AttributeChoiceSpecSheet tempAux = new AttributeChoiceSpecSheet(keyValue, WebModelerAddin.ASP_Include.VIRTUAL_OPTIONS);
				specSheet = tempAux;
			}
			// This option sets the "rteSynchronization" boolean in the IRTEArtifact object
			// to generate forward tags in the target file or not.
			// RTE Synchronization => 0th Item of the String[], false means no
			// Resolve Dynamically => 1st Item of the String[], default value = "FALSE"
			// This option sets the "resolvePath" boolean in the IRTEArtifact object
			// to dynamically resolve the relative paths of the file this artifact owns
			else if (keyValue[0].ToUpper().Equals("Resolve relative paths dynamically".ToUpper()))
			{
				AttributeChoiceSpecSheet tempAux2 = new AttributeChoiceSpecSheet(keyValue, WebModelerAddin.RTEOptions.RESOLVE_PATH_OPTION);
				specSheet = tempAux2;
			}
			else if (keyValue[0].ToUpper().Equals("RTE synchronization".ToUpper()))
			{
				AttributeChoiceSpecSheet tempAux3 = new AttributeChoiceSpecSheet(keyValue, WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION);
				specSheet = tempAux3;
			}
			else
			{
				AttributeSpecSheet tempAux4 = new AttributeSpecSheet(keyValue, isDefault);
				specSheet = tempAux4;
			}
			// ss is written back to the row after the dialog closes, even when the user cancels.
			specSheet.ShowDialog();
			
			selectedItem.Text = keyValue[0];
			selectedItem.SubItems[1].Text = keyValue[1];
		}
		public override System.String getHeaderTitle()
		{
			return DialogProperties.Specification.INCLUDE_SPEC_TITLE;
		}
		
		//////
		protected internal override bool isDefaultAttributeTag(System.String tagName)
		{
			// This must follow the same platform branches as DefaultAttributes, or a tag could be
			// listed as a default but not treated as one.
			if (m_platform == Platform.ASP)
			{
				return Utilities.stringArrayContains(WebModelerAddin.ASP_Include.TAGVALUEDEFINITIONS, tagName);
			}
			else if (m_platform == Platform.JSP)
			{
				return Utilities.stringArrayContains(WebModelerAddin.JSP_Include.TAGVALUEDEFINITIONS, tagName);
			}
			// For an unknown platform, no tag is a default.
			return false;
		}
		
		//////
		// If the user clicks on the General Tab Help....
		protected internal override void  onGeneralTabHelp(System.String HelpFilePath)
		{
			// Display the help
			Win32Api.User32.WinHelp((int) Handle, HelpFilePath, Win32Api.Windows.HELP_CONTEXT, 801);
		}
	}
}
