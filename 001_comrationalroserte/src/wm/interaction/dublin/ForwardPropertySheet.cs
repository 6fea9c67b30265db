namespace com.rational.rose.rte.wm.interaction.dublin
{
	using System;
	using Utilities = com.rational.rose.rte.common.utility.Utilities;
	using DialogProperties = com.rational.rose.rte.wm.constants.DialogProperties;
	using Platform = com.rational.rose.rte.wm.constants.Platform;
	using WebModelerAddin = com.rational.rose.rte.wm.constants.WebModelerAddin;
	using WebModelerFactory = com.rational.rose.rte.wm.WebModelerFactory;
	using Win32Api = Win32Api;
	
	// ForwardPropertySheet.cs
	//
	/// <summary> This is the property sheet for a forward. It allows the user
	/// to add tags and values to already existing ones in their
	/// versions of the modeller.
	/// </summary>
	/// <version>  1.0, 19/12/2001
	/// </version>
	public class ForwardPropertySheet:PropertySheetOneTabPageWithRTEOpt
	{
		/// <summary>
		/// The tag list comes straight from the shared constant, so the same array is handed out on
		/// every call.
		/// </summary>
		override public string[] DefaultAttributes
		{
			get
			{
				return WebModelerAddin.Forward.TAGVALUEDEFINITIONS;
			}
			
		}
		/// <summary>
		/// The order matters: item 0 is the synchronization option and item 1 is path resolution,
		/// and displayItemSpecSheet matches these exact names to choose an editor.
		/// </summary>
		override public string[] DefaultRTEOptions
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
		public ForwardPropertySheet(IPropertySpecification propertySpec):base(propertySpec, null)
		{
		}
		
		/// <summary>
		/// Tag names are compared without regard to case. Known option names open a choice editor,
		/// and any other tag opens the free-text editor.
		/// </summary>
		protected internal override void  displayItemSpecSheet(System.Windows.Forms.ListViewItem selectedItem, bool isDefault)
		{
			// tag value
			System.String[] keyValue = new System.String[2];
			
			// The editor edits ss in place, so it serves as both input and output for the dialog.
			keyValue[0] = selectedItem.Text;
			keyValue[1] = selectedItem.SubItems[1].Text;
			
			System.Windows.Forms.Form specSheet;
			
			// This option sets the "rteSynchronization" boolean in the IRTEArtifact object
			// to generate forward tags in the target file or not.
			// RTE Synchronization => 0th Item of the String[], false means no
			// Resolve Dynamically => 1st Item of the String[], default value = "FALSE"
			// This option sets the "resolvePath" boolean in the IRTEArtifact object
			// to dynamically resolve the relative paths of the file this artifact owns
			if (keyValue[0].ToUpper().Equals("Resolve relative paths dynamically".ToUpper()))
			{
				AttributeChoiceSpecSheet tempAux = new AttributeChoiceSpecSheet(keyValue, WebModelerAddin.RTEOptions.RESOLVE_PATH_OPTION);
				specSheet = tempAux;
			}
			else if (keyValue[0].ToUpper().Equals("RTE synchronization".ToUpper()))
			{
				AttributeChoiceSpecSheet tempAux2 = new AttributeChoiceSpecSheet(keyValue, WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION);
				specSheet = tempAux2;
			}
			else
			{
				AttributeSpecSheet tempAux3 = new AttributeSpecSheet(keyValue, isDefault);
				specSheet = tempAux3;
			}
			// ShowDialog blocks until the editor closes. The row is then rewritten from ss
			// whatever the dialog result, so a cancelled edit writes back the values the row
			// already had.
			specSheet.ShowDialog();
			
			selectedItem.Text = keyValue[0];
			selectedItem.SubItems[1].Text = keyValue[1];
		}
		public override System.String getHeaderTitle()
		{
			return DialogProperties.Specification.FORWARD_SPEC_TITLE;
		}
		
		//////
		protected internal override bool isDefaultAttributeTag(System.String tagName)
		{
			// Only tags in the forward tag list count as defaults. Tags the user added never do.
			return Utilities.stringArrayContains(WebModelerAddin.Forward.TAGVALUEDEFINITIONS, tagName);
		}
		
		//////
		// If the user clicks on the General Tab Help....
		protected internal override void  onGeneralTabHelp(System.String HelpFilePath)
		{
			// Display the help
			Win32Api.User32.WinHelp((int) Handle, HelpFilePath, Win32Api.Windows.HELP_CONTEXT, 802);
		}
	}
}
