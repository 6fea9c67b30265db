using System;
using System.Text;
using System.Windows.Forms;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.wm.constants;
using Win32Api;

namespace com.rational.rose.rte.wm.interaction.dublin {
	public class FormPropertySheet : PropertySheetTwoTabPageWithRTEOpt {

		private IRTEItem m_rteItem;

		/// Constructor.
		///
		/// @param propertySpec
		/// @param rteItem
		/// @throws WMApplicationException
		public FormPropertySheet(IPropertySpecification propertySpec, IRTEItem rteItem) :
			base(propertySpec, rteItem.Name) {
			m_rteItem = rteItem;
		}

		/// Returns the default attribute tags supported by the profile.
		///
		/// @return The default attribute tags supported by the profile.
		public override string[] DefaultAttributes {
			get {
				return WebModelerAddin.Form.ATTRIBUTETAGVALUEDEFINITIONS;
			} 
		}

		/// Returns the default event tags supported by the profile.
		///
		/// @return The default event tags supported by the profile.
		public override string[] DefaultEvents {
			get {
				return WebModelerAddin.Form.EVENTTAGVALUEDEFINITIONS;
			}
		}
		
		/// <summary>returns a string array with the default rte options for the form</summary>
		public override String[] DefaultRTEOptions {
			get {
				// These two names are matched case-insensitively in displayItemSpecSheet, so
				// renaming one here needs the same change there.
				String[] options = { "RTE synchronization", "Resolve relative paths dynamically" };
				return options;
			}
		}

		/// Displays the specification sheet for the selected tag name/value.
		///
		/// @param selectedItem
		/// @param isDefault
		/// @throws WMApplicationException
		protected internal override void displayItemSpecSheet(ListViewItem selectedItem, bool isDefault) {
			// The chosen dialog reports its result by writing into keyValue, which is then copied
			// back into the list row.
			String[] keyValue = { null, null };				// [ name, value ]
			keyValue[0] = selectedItem.Text;
			// The row must carry a value sub-item, because SubItems[0] is the row's own text.
			keyValue[1] = selectedItem.SubItems[1].Text;

			Form dlg;
			// This depends on entry order in ATTRIBUTETAGVALUEDEFINITIONS, so reordering that
			// array changes which tag gets the method choices. Case is ignored via ToUpper.
			if (keyValue[0].ToUpper().Equals(WebModelerAddin.Form.ATTRIBUTETAGVALUEDEFINITIONS[6].ToUpper())) {
				// form tag: has a combo box
				dlg = new AttributeChoiceSpecSheet(keyValue,WebModelerAddin.Form.FormMethods.MOTHODS);
			}
			else if (keyValue[0].ToUpper().Equals("RTE synchronization".ToUpper())){
				dlg = new AttributeChoiceSpecSheet(keyValue,WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION);
			}
			else if (keyValue[0].ToUpper().Equals("Resolve relative paths dynamically".ToUpper())){
				dlg = new AttributeChoiceSpecSheet(keyValue,WebModelerAddin.RTEOptions.RESOLVE_PATH_OPTION);
			}
			else {
				// default case -- all other tags are one-liners with no conditional logic
				dlg = new AttributeSpecSheet(keyValue,isDefault);
			}
			((Form)dlg).ShowDialog();
			selectedItem.Text = keyValue[0]; 
			selectedItem.SubItems[1].Text = keyValue[1];
		}

		/// Returns the header title for the specification sheet
		///
		/// @return
		public override string getHeaderTitle() {
			String headerTitle = DialogProperties.Specification.HTML_FORM_SPEC_TITLE;

			// append element's name to the title if it has one
			if (!Utilities.stripCharactersFromString(m_name, " ").Equals("")) {
				headerTitle = String.Format(DialogProperties.Specification.HTML_FORM_HEADER_FOR, headerTitle, m_name);
			}

			return headerTitle;
		}

		/// Overriden to check whether tagName is a default attribute tag
		///
		/// @param tagName
		/// @throws WMApplicationException
		/// @return
		protected internal override bool isDefaultAttributeTag(String tagName) {
			return Utilities.stringArrayContains(WebModelerAddin.Form.ATTRIBUTETAGVALUEDEFINITIONS, tagName);
		}

		/// Overriden to check whether tagName is a default event tag
		///
		/// @param tagName
		/// @throws WMApplicationException
		/// @return
		protected internal override bool isDefaultEventTag(String tagName) {
			return Utilities.stringArrayContains(WebModelerAddin.Form.EVENTTAGVALUEDEFINITIONS, tagName);
		}

		/// Overriden to call the Dublin version of the help file
		///
		/// @param HelpFilePath
		/// @throws WMApplicationException
		protected internal override void onGeneralTabHelp(String HelpFilePath) {
			User32.WinHelp(this.Handle.ToInt32(), HelpFilePath, Windows.HELP_CONTEXT, 706);
		}

		/// Overriden to update the form element's name from its stereotype.
		///
		/// @return true if the name is updated successfully
		/// @throws com.rational.rose.rte.common.uml.interfaces.IRTEException
		public override bool updateName() {
			String currentName = m_rteItem.Name;
			// Index 7 of the attribute definitions is taken as the tag holding the element's name.
			String newName = m_modifiedKeyValues.Attributes.getValueByKey(WebModelerAddin.Form.ATTRIBUTETAGVALUEDEFINITIONS[7]);
			
			// An unchanged name returns true without touching the item.
			if (currentName.CompareTo(newName) != 0) {
				try {
					m_rteItem.Name = newName;
					return true;
				}
				catch (Exception) {
					String errorMessage = "\"" + newName + "\"";
					errorMessage += DialogProperties.ERROR_DUPLICATE_NAME;
					MessageBox.Show(errorMessage, DialogProperties.ERROR_MESSAGE_TITLE, MessageBoxButtons.OK);
					return false;
				}
			}
			return true;
		}
	}
}
