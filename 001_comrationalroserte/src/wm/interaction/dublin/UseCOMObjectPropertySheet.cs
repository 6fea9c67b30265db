/*
 * Single-tab specification sheet for using a COM object, with RTE options. It passes no platform
 * to its base and lists the COM object tag definitions as defaults. Only the RTE synchronization
 * row gets a choice sheet; every other row uses the plain sheet.
 */
namespace com.rational.rose.rte.wm.interaction.dublin
{
	
	using Utilities = com.rational.rose.rte.common.utility.Utilities;
	using WebModelerAddin = com.rational.rose.rte.wm.constants.WebModelerAddin;
	
	
	
	public class UseCOMObjectPropertySheet:PropertySheetOneTabPageWithRTEOpt
	{
		public override string[] DefaultAttributes{
			get{return	WebModelerAddin.UseComObject.TAGVALUEDEFINITIONS;}
		}

		
		/// <summary>
		/// Casting null to Platform selects the base constructor overload that takes a Platform.
		/// </summary>
		public UseCOMObjectPropertySheet(IPropertySpecification propertySpec):base(propertySpec, (com.rational.rose.rte.wm.constants.Platform) null)
		{
		}
		
		/// <summary>
		/// Copies the row into a two-slot array, shows the sheet modally and writes both slots
		/// back, so the sheet's changes to the array become the row's text. Names compare
		/// case-insensitively.
		/// </summary>
		protected internal override void  displayItemSpecSheet(System.Windows.Forms.ListViewItem selectedItem, bool isDefault)
		{
			
			// { name, value, isDefault(?) }
			System.String[] attr = new System.String[]{selectedItem.Text, selectedItem.SubItems[1].Text};
			
			System.Windows.Forms.Form curWindow;
			if (attr[0].ToUpper().Equals("RTE synchronization".ToUpper()))
			{
				curWindow = new AttributeChoiceSpecSheet(attr, WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION);
			}
			else
			{
				curWindow = new AttributeSpecSheet(attr, isDefault);
			}
			
			curWindow.ShowDialog();
			
			selectedItem.Text = attr[0];
			selectedItem.SubItems[1].Text = attr[1];
		}
		
        protected internal override bool isDefaultAttributeTag( System.String tagName)
        {
		    return Utilities.stringArrayContains(WebModelerAddin.UseComObject.TAGVALUEDEFINITIONS, tagName);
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
			return com.rational.rose.rte.wm.constants.DialogProperties.Specification.USE_COM_OBJECT_SPEC_TITLE;
		}
	}
}
