/*
 * Single-tab specification sheet for a server page, with RTE options. The header shows the page
 * name when one is given. Default attributes exist only for JSP or an unspecified platform. Each
 * row opens a choice, rich-edit or plain sheet depending on its name.
 */
using Utilities = com.rational.rose.rte.common.utility.Utilities;
using WebModelerAddin = com.rational.rose.rte.wm.constants.WebModelerAddin;
using DialogProperties = com.rational.rose.rte.wm.constants.DialogProperties;
using Platform = com.rational.rose.rte.wm.constants.Platform;
using System.Text;
using System;
namespace com.rational.rose.rte.wm.interaction.dublin
{
	public class ServerPagePropertySheet:PropertySheetOneTabPageWithRTEOpt
	{
		/// <summary>
		/// The chained constructor runs before m_name is set, so the header title is set again here
		/// to include the name.
		/// </summary>
		public ServerPagePropertySheet(IPropertySpecification propertySpec, Platform platform, System.String name):this(propertySpec, platform)
		{
			m_name = name;
			setHeaderTitle();
		}

		public override string[] DefaultAttributes{
			get{
				// A null platform is treated like JSP; any other platform gets an empty array.
				if (m_platform == com.rational.rose.rte.wm.constants.Platform.JSP || m_platform == null)
					return WebModelerAddin.ServerPage.TAGVALUEDEFINITIONS;
				else
					return new System.String[]{};
			}
		}

		public ServerPagePropertySheet(IPropertySpecification propertySpec, Platform platform):base(propertySpec,platform)
		{
		}

		protected internal override void  displayItemSpecSheet(System.Windows.Forms.ListViewItem selectedItem, bool isDefault)
		{
   			// { name, value, isDefault(?) }
			System.String[] attr = new System.String[]{selectedItem.Text, selectedItem.SubItems[1].Text};
			
			System.Windows.Forms.Form curWindow;
			if (attr[0].ToUpper().Equals("RTE synchronization".ToUpper()))
			{
				curWindow = new AttributeChoiceSpecSheet(attr, WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION);
			}
			else if (attr[0].ToUpper().Equals(WebModelerAddin.ServerPage.TAGVALUEDEFINITIONS[6].ToUpper()))
			{
				// The definition at index 6 is edited in a rich-edit sheet. All name comparisons
				// here ignore case.
				curWindow = new AttributeRichEditSpecSheet(attr, isDefault);
			}
			else
			{
				curWindow = new AttributeSpecSheet(attr, isDefault);
			}
			
			curWindow.ShowDialog();
			
			selectedItem.Text = attr[0];
			selectedItem.SubItems[1].Text = attr[1];
		}

		public override string[] DefaultRTEOptions
		{
			get
			{
				// Two RTE options. Only RTE synchronization gets a choice sheet in
				// displayItemSpecSheet; File Name falls through to the plain sheet.
				return new System.String[]{"File Name", "RTE synchronization"};
			}
		}


		public override string getHeaderTitle()
		{
			System.String retVal = DialogProperties.Specification.SERVER_PAGE_SPEC_TITLE;
			// A name made only of spaces keeps the plain title. Otherwise, for example "Login",
			// the title and "Login" are formatted into SERVER_PAGE_HEADER_FOR.
			if (!Utilities.stripCharactersFromString(m_name, " ").Equals(""))
			{
				retVal = System.String.Format(DialogProperties.Specification.SERVER_PAGE_HEADER_FOR, new System.Object[]{retVal, m_name});
			}
			return retVal;
		}

		protected internal override bool isDefaultAttributeTag(System.String tagName)
		{
			return Utilities.stringArrayContains(WebModelerAddin.ServerPage.TAGVALUEDEFINITIONS, tagName);
		}
		
		protected internal override void  onGeneralTabHelp(System.String HelpFilePath)
		{
			Win32Api.User32.WinHelp((int) Handle, HelpFilePath, Win32Api.Windows.HELP_CONTEXT, 705);
		}
	}
}
