using System;
using System.Text;
using System.Windows.Forms;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.common.interaction;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.common.utility;
using WebModelerAddin = com.rational.rose.rte.wm.constants.WebModelerAddin;

namespace com.rational.rose.rte.wm.interaction.dublin
{
	/// <summary>
	/// Property sheet for a client page. The attribute and event defaults come from the client-page
	/// tag definitions, and it adds two RTE options.
	/// </summary>
	public class ClientPagePropertySheet:PropertySheetTwoTabPageWithRTEOpt
	{
        private IRTEItem m_rteItem = null;

		public override string[] DefaultAttributes
		{
			get  {return WebModelerAddin.ClientPage.ATTRIBUTETAGVALUEDEFINITIONS;}
		}

		public override string[] DefaultEvents
		{
			get  {return WebModelerAddin.ClientPage.EVENTTAGVALUEDEFINITIONS;}
		}

		public override string[] DefaultRTEOptions
		{
			// "RTE synchronization" has to match the name tested in displayItemSpecSheet, ignoring
			// case, or that row loses its choice sheet.
			get  {return new string[]{"File Name","RTE synchronization"};}
		}


		/// <summary>  Constructor
		/// 
		/// </summary>
		public ClientPagePropertySheet(IPropertySpecification propertySpec, IRTEItem rteItem):base(propertySpec,rteItem.Name)
		{
			m_rteItem = rteItem;
		}

		/// <summary> This method will bring up the dialog screen which is used to
		/// specify a specific item's specification.  This method is meant
		/// to be overridden by sub-classes.
		/// 
		/// </summary>
		protected internal override void  displayItemSpecSheet(System.Windows.Forms.ListViewItem selectedItem, bool isDefault)
		{
			string[] keyValue = new string[2];

			keyValue[0] = selectedItem.Text;
			// The row must have a value column at SubItems[1], or this throws.
			keyValue[1] =  selectedItem.SubItems[1].Text;
			Form specSheet;

			// The name test ignores case. "File Name" and every other row get the free-text sheet.
			if(keyValue[0].ToUpper().Equals("RTE synchronization".ToUpper()))
			{
				specSheet = new AttributeChoiceSpecSheet(keyValue,WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION);
			}
			else 
			{
				specSheet = new AttributeSpecSheet(keyValue,isDefault);
			}

			// ShowDialog blocks until the sheet closes. The row is then refreshed from keyValue,
			// so a sheet that never writes into the array leaves the row as it was.
			specSheet.ShowDialog();
			string value = keyValue[1];

			selectedItem.Text = keyValue[0];
			selectedItem.SubItems[1].Text = value;
		}

		/// <summary> Determines if an attribute tag name is a default attribute tag name.
		/// This method is meant to be overridden by sub-classes.
		/// 
		/// </summary>
		protected internal override bool isDefaultAttributeTag(string tagName)
		{
			return Utilities.stringArrayContains(WebModelerAddin.ClientPage.ATTRIBUTETAGVALUEDEFINITIONS,tagName);
		}

		/// <summary> Determines if an event tag name is a default event tag name.
		/// This method is meant to be overridden by sub-classes.
		/// 
		/// </summary>
		protected internal override bool isDefaultEventTag(string tagName)
		{
			return Utilities.stringArrayContains(WebModelerAddin.ClientPage.EVENTTAGVALUEDEFINITIONS,tagName);
		}

        /// <summary>	
        /// Generates the title header of the specification sheet based upon
        /// the object's name.
        /// </summary>
        public override string getHeaderTitle()
        {
            string winTitle = DialogProperties.Specification.CLIENT_PAGE_SPEC_TITLE;
            // The name is added to the title only if something is left after stripping spaces. An
            // empty or all-space name keeps the plain title.
            if (!Utilities.stripCharactersFromString(m_name, " ").Equals(""))
                winTitle = String.Format(DialogProperties.Specification.CLIENT_PAGE_HEADER_FOR, winTitle, m_name);
            return winTitle;
        }


        protected internal override void  onGeneralTabHelp(string HelpFilePath)
		{
			Win32Api.User32.WinHelp((int)this.Handle,HelpFilePath,Win32Api.Windows.HELP_CONTEXT,911);
		}

		protected internal override void  onEventTabHelp(string HelpFilePath)
		{
			Win32Api.User32.WinHelp((int)this.Handle,HelpFilePath,Win32Api.Windows.HELP_CONTEXT,707);
		}

	}
}
