/*
 * Property sheet for a virtual root item, built on the one-tab sheet, whose default attributes are
 * the virtual root tag definitions. Editing a row opens a dialog chosen by comparing the row's
 * key, ignoring case, with entries of that list, and then copies the dialog's key and value back
 * into the row. updateName takes the name from the working set under the third tag definition,
 * pushes it onto the model item, and reports a failed rename in a message box.
 */
using System;
using System.Text;

namespace com.rational.rose.rte.wm.interaction.dublin
{


	public class VirtualRootPropertySheet:PropertySheetOneTabPage
	{
		override public string[] DefaultAttributes
		{
			get
			{
				return com.rational.rose.rte.wm.constants.WebModelerAddin.VirtualRoot.TAGVALUEDEFINITIONS;
			}
			
		}
		private com.rational.rose.rte.common.uml.interfaces.IRTEItem m_rteItem = null;
		
		public VirtualRootPropertySheet(IPropertySpecification propertySpec, com.rational.rose.rte.common.uml.interfaces.IRTEItem rteItem):base(propertySpec)
		{
			m_rteItem = rteItem;
		}
		
		protected internal override void  displayItemSpecSheet(System.Windows.Forms.ListViewItem selectedItem, bool isDefault)
		{
			System.String[] keyValue = new System.String[]{selectedItem.Text, selectedItem.SubItems[1].Text};
			
			System.Windows.Forms.Form dlg;

			// A row matching the first tag definition can only be filled from the platform list
			// while it is empty. Once it has a value, the method returns without opening any
			// dialog.
			if (keyValue[0].ToUpper().Equals(com.rational.rose.rte.wm.constants.WebModelerAddin.VirtualRoot.TAGVALUEDEFINITIONS[0].ToUpper()))
			{
				if (keyValue[1].CompareTo("") == 0)
				{
					dlg = new AttributeChoiceSpecSheet(keyValue, com.rational.rose.rte.wm.constants.WebModelerAddin.VirtualRoot.PlatForms.PLAT_FORMS);
				}
				else
				{
					return ;
				}
			}
			else if (keyValue[0].ToUpper().Equals(com.rational.rose.rte.wm.constants.WebModelerAddin.VirtualRoot.TAGVALUEDEFINITIONS[3].ToUpper()))
			{
				dlg = new DirectorySelectionSpecSheet(keyValue);
			}
			else
			{
				dlg = new AttributeSpecSheet(keyValue, isDefault);
			}
			dlg.ShowDialog();
			
			System.String value_Renamed = keyValue[1];
			// Both key and value are copied back from the array after the dialog closes, so the
			// row shows whatever the dialog left there.
			selectedItem.Text = keyValue[0];
			selectedItem.SubItems[1].Text = keyValue[1];
		} //displayItemSpecSheet method
		
		public override System.String getHeaderTitle()
		{
			com.rational.rose.rte.common.localization.ILocalizationFacade localizationFacade = WebModelerFactory.Instance.LocalizationFacade;
			return com.rational.rose.rte.wm.constants.DialogProperties.Specification.VIRTUALROOT_PROPERTYSPEC_TITLE;
		} //getHeaderTitle method
		
		protected internal override bool isDefaultAttributeTag(System.String tagName)
		{
			// A tag is a default attribute when it appears in the virtual root tag definition
			// list.
			return com.rational.rose.rte.common.utility.Utilities.stringArrayContains(com.rational.rose.rte.wm.constants.WebModelerAddin.VirtualRoot.TAGVALUEDEFINITIONS, tagName);
		}
		
		protected internal override void  onGeneralTabHelp(System.String HelpFilePath)
		{
			// Opens the given help file at a fixed context id, with this form's window handle as
			// owner.
			Win32Api.User32.WinHelp(this.Handle.ToInt32(), HelpFilePath, Win32Api.Windows.HELP_CONTEXT, 500);
		}
		
		public override bool updateName()
		{
			bool retVal_Renamed_Field;
			System.String itemNameInRose = m_rteItem.Name;
			System.String itemNameInDialog = m_modifiedKeyValues.Attributes.getValueByKey(com.rational.rose.rte.wm.constants.WebModelerAddin.VirtualRoot.TAGVALUEDEFINITIONS[2]);
			
			// The item is renamed only when the dialog name differs; an equal name returns true
			// without touching the item. If setting the name throws, the name is reported in
			// quotes as a duplicate and false is returned.
			if (itemNameInRose.CompareTo(itemNameInDialog) != 0)
			{
				try
				{
					m_rteItem.Name = itemNameInDialog;
					retVal_Renamed_Field = true;
				}
				catch (System.Exception)
				{
					System.String errorMessage = "\"" + itemNameInDialog + "\"";
					errorMessage += com.rational.rose.rte.wm.constants.DialogProperties.ERROR_DUPLICATE_VIRTUALROOT;
					System.Windows.Forms.MessageBox.Show(errorMessage, com.rational.rose.rte.wm.constants.DialogProperties.ERROR_MESSAGE_TITLE, System.Windows.Forms.MessageBoxButtons.OK);
					retVal_Renamed_Field = false;
				}
			}
			else
			{
				return true;
			}
			return retVal_Renamed_Field;
		}
	}
}
