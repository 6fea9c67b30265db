namespace com.rational.rose.rte.wm.interaction.dublin
{
	using System;
	using Utilities = com.rational.rose.rte.common.utility.Utilities;
	using DialogProperties = com.rational.rose.rte.wm.constants.DialogProperties;
	using WebModelerAddin = com.rational.rose.rte.wm.constants.WebModelerAddin;
	using WebModelerFactory = com.rational.rose.rte.wm.WebModelerFactory;
	using Win32Api = Win32Api;
	
	// LinkPropertySheet.cs
	//
	/// <summary> This is the property sheet for a link. It allows the user
	/// to add tags and values to already existing ones in their
	/// versions of the modeller.
	/// </summary>
	/// <version>  1.0, 12/12/2001
	/// </version>
	public class LinkPropertySheet:PropertySheetTwoTabPageWithRTEOpt
	{
		override public System.String[] DefaultAttributes
		{
			get
			{
				
				return WebModelerAddin.Link.ATTRIBUTETAGVALUEDEFINITIONS;
			}
			
		}
		override public System.String[] DefaultEvents
		{
			get
			{
				
				return WebModelerAddin.Link.EVENTTAGVALUEDEFINITIONS;
			}
			
		}
		/// <summary>
		/// The order must match the names tested in displayItemSpecSheet.
		/// </summary>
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
		public LinkPropertySheet(IPropertySpecification propertySpec):base(propertySpec)
		{
		}
		
		protected internal override void  displayItemSpecSheet(System.Windows.Forms.ListViewItem selectedItem, bool isDefault)
		{
			// tag value
			System.String[] keyValue = new System.String[2];
			
			keyValue[0] = selectedItem.Text;
			keyValue[1] = selectedItem.SubItems[1].Text;
			
			System.Windows.Forms.Form specSheet;
			
			// This option sets the "rteSynchronization" boolean in the IRTEArtifact object
			// to generate forward tags in the target file or not.
			// RTE Synchronization => 0th Item of the String[], false means no
			if (keyValue[0].ToUpper().Equals("RTE synchronization".ToUpper()))
			{
				AttributeChoiceSpecSheet tempAux = new AttributeChoiceSpecSheet(keyValue, WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION);
				specSheet = tempAux;
			}
			else
			{
				AttributeSpecSheet tempAux2 = new AttributeSpecSheet(keyValue, isDefault);
				specSheet = tempAux2;
			}
			specSheet.ShowDialog();
			
			selectedItem.Text = keyValue[0];
			selectedItem.SubItems[1].Text = keyValue[1];
		}
		public override System.String getHeaderTitle()
		{
			return DialogProperties.Specification.LINK_SPEC_TITLE;
		}
		
		//////
		protected internal override bool isDefaultAttributeTag(System.String tagName)
		{
			return Utilities.stringArrayContains(WebModelerAddin.Link.ATTRIBUTETAGVALUEDEFINITIONS, tagName);
		}
		
		//////
		protected internal override bool isDefaultEventTag(System.String eventName)
		{
			return Utilities.stringArrayContains(WebModelerAddin.Link.EVENTTAGVALUEDEFINITIONS, eventName);
		}
		
		//////
		// If the user clicks on the General Tab Help....
		protected internal override void  onGeneralTabHelp(System.String HelpFilePath)
		{
			// Display the help
			Win32Api.User32.WinHelp((int) Handle, HelpFilePath, Win32Api.Windows.HELP_CONTEXT, 905);
		}
	}
}
