/*
 * Defines the option sheet for server pages. Its default option keys seed the base dialog's option
 * list. Its title combines the server-page title with the item name. For the item editor it picks
 * a choice, rich-edit or plain editor by key and copies the edited key and value back into the
 * row.
 */
using System;
using System.Windows.Forms;
using System.Text;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.common.utility;


namespace com.rational.rose.rte.wm.interaction.dublin
{
	public class ASPPropertySheet : PropertySheetRTEOpt
	{
		/// <summary>
		/// populateData reads this during the base constructor, so it must not depend on fields set
		/// in this class's constructor.
		/// </summary>
		public override string[] DefaultRTEOptions
		{
			get 
			{
				return new string[]{"File Name", "RTE synchronization"};
			}
		}

		public ASPPropertySheet(IPropertySpecification propertySpec, string name)
			:base(propertySpec,name)
		{
			// The base constructor already set the title through the virtual getHeaderTitle, since
			// m_name was assigned before InitializeComponent; this sets Text again after
			// construction.
			setHeaderTitle(); 
		}

		protected internal	override  void displayItemSpecSheet(ListViewItem selectedItem,bool isDefault)
		{
			string[] keyValue = new string[]{selectedItem.Text,selectedItem.SubItems[1].Text};
			Form itemSpecSheet; 
			// Keys are matched case-insensitively by upper-casing both sides.
			if (keyValue[0].ToUpper().Equals("RTE synchronization".ToUpper()))
				{
					itemSpecSheet = new AttributeChoiceSpecSheet(keyValue,com.rational.rose.rte.wm.constants.WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION);
				}
			else if(keyValue[0].ToUpper().Equals(com.rational.rose.rte.wm.constants.WebModelerAddin.ServerPage.TAGVALUEDEFINITIONS[6].ToUpper()))
				{
					itemSpecSheet = new AttributeRichEditSpecSheet(keyValue,isDefault);
				}
			else
				{
					itemSpecSheet = new AttributeSpecSheet(keyValue,isDefault);
				}
			// The row is rewritten from the array handed to the sheet, so any change the sheet
			// makes to its elements shows in the list.
			itemSpecSheet.ShowDialog();
			selectedItem.Text = keyValue[0];
			selectedItem.SubItems[1].Text = keyValue[1];
		}

		public override string getHeaderTitle()
		{
			string title = DialogProperties.Specification.SERVER_PAGE_SPEC_TITLE;

			// With a name such as "  ", only the spec title is used; a name with other characters
			// is formatted in with the title.
			if (Utilities.stripCharactersFromString(m_name, " ").Equals("") == false)
			{
				title = System.String.Format(com.rational.rose.rte.wm.constants.DialogProperties.Specification.SERVER_PAGE_HEADER_FOR,title,m_name);
			}
			return title;
		}
		protected internal    virtual  void onGeneralTabHelp(System.Windows.Forms.Help help, string HelpFilePath)
		{
				//Context based help
			Win32Api.User32.WinHelp((int)Handle,HelpFilePath, Win32Api.Windows.HELP_CONTEXT, 705);
		}


    }
}
