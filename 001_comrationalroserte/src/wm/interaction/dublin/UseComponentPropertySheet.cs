/*
 * Single-tab specification sheet for using a component. It is built on the UseBean tag definitions
 * with no platform. Each row is edited through a scope choice sheet, an RTE synchronization choice
 * sheet or a plain sheet, chosen by the row's name.
 */
using Utilities = com.rational.rose.rte.common.utility.Utilities;
using WebModelerAddin = com.rational.rose.rte.wm.constants.WebModelerAddin;
using DialogProperties = com.rational.rose.rte.wm.constants.DialogProperties;
namespace com.rational.rose.rte.wm.interaction.dublin
{
	public class UseComponentPropertySheet:PropertySheetOneTabPageWithRTEOpt
	{
		public override string[] DefaultAttributes{
			get{return	WebModelerAddin.UseBean.TAGVALUEDEFINITIONS;}
		}

		
		/// <summary>
		/// Casting null to Platform selects the base constructor overload that takes a Platform.
		/// </summary>
		public UseComponentPropertySheet(IPropertySpecification propertySpec):base(propertySpec, (com.rational.rose.rte.wm.constants.Platform) null)
		{
		}
		
		protected internal override void  displayItemSpecSheet(System.Windows.Forms.ListViewItem selectedItem, bool isDefault)
		{
			
			// { name, value, isDefault(?) }
			System.String[] attr = new System.String[]{selectedItem.Text, selectedItem.SubItems[1].Text};
			
			System.Windows.Forms.Form curWindow;
			
			// The definition at index 3 offers the scope options. Names compare after ToUpper, so
			// case does not matter.
			if (attr[0].ToUpper().Equals(WebModelerAddin.UseBean.TAGVALUEDEFINITIONS[3].ToUpper()))
			{
				curWindow = new AttributeChoiceSpecSheet(attr, WebModelerAddin.UseBean.SCOPES.SCOPE_OPTIONS);
			}
			else if (attr[0].ToUpper().Equals("RTE synchronization".ToUpper()))
			{
				curWindow = new AttributeChoiceSpecSheet(attr, WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION);
			}
			else
			{
				curWindow = new AttributeSpecSheet(attr, isDefault);
			}
			
			curWindow.ShowDialog();
			
			// Both slots are copied back after the modal sheet closes, so whatever it left in the
			// array becomes the row's content.
			selectedItem.Text = attr[0];
			selectedItem.SubItems[1].Text = attr[1];
		}
		
        protected internal override bool isDefaultAttributeTag(System.String tagName)
        {
		    return Utilities.stringArrayContains(WebModelerAddin.UseBean.TAGVALUEDEFINITIONS, tagName);
	    }
        
        public override string[] DefaultRTEOptions
		{
			get
			{
				return new System.String[]{"RTE synchronization"};
			}
		}
        
        public override System.String getHeaderTitle()
		{
			return DialogProperties.Specification.USE_BEAN_SPEC_TITLE;
		}
		
		protected internal override void  onGeneralTabHelp(System.String HelpFilePath)
		{
			// Opens the help file at context id 800 for the General tab.
			Win32Api.User32.WinHelp((int) Handle, HelpFilePath, Win32Api.Windows.HELP_CONTEXT, 800);
		}

	}
}
