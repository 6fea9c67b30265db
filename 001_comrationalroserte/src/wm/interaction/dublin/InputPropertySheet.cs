/*
 * Shows a specification dialog for an input element, built on the two-tab base sheet. Its default
 * attribute and event tags come from the Input tag definitions, and it offers a single RTE
 * synchronization option. When a row is edited, a modal editor is chosen from the row's tag name;
 * the editor shares the row's key/value array, and whatever it leaves there is written back to the
 * row. updateName rebuilds the input elements of the owning class from the edited attributes, then
 * copies the stored value of the tag at definition index 16 back into the edited list.
 */
namespace com.rational.rose.rte.wm.interaction.dublin
{
	using System;
	using IRTEAttribute = com.rational.rose.rte.common.uml.interfaces.IRTEAttribute;
	using IRTEClass = com.rational.rose.rte.common.uml.interfaces.IRTEClass;
	using IRTEItem = com.rational.rose.rte.common.uml.interfaces.IRTEItem;
	using Utilities = com.rational.rose.rte.common.utility.Utilities;
	using DialogProperties = com.rational.rose.rte.wm.constants.DialogProperties;
	using WebModelerAddin = com.rational.rose.rte.wm.constants.WebModelerAddin;
	using IForm = com.rational.rose.rte.wm.models.metaModel.classes.html.IForm;
	using IInput = com.rational.rose.rte.wm.models.metaModel.classes.html.IInput;
	using IWmUtilities = com.rational.rose.rte.wm.utility.IWmUtilities;
	using WebModelerFactory = com.rational.rose.rte.wm.WebModelerFactory;
	using Win32Api = Win32Api;
	
	// InputPropertySheet.cs
	//
	/// <summary> This is the property sheet for an input. It allows the user
	/// to add tags and values to already existing ones in their
	/// versions of the modeller.
	/// </summary>
	/// <version>  1.0, 19/12/2001
	/// </version>
	public class InputPropertySheet:PropertySheetTwoTabPageWithRTEOpt
	{
		override public System.String[] DefaultAttributes
		{
			get
			{
				
				return WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS;
			}
			
		}
		override public System.String[] DefaultEvents
		{
			get
			{
				
				return WebModelerAddin.Input.EVENTTAGVALUEDEFINITIONS;
			}
			
		}
		/// <summary>
		/// Only one RTE option is offered here, so this list has a single entry and no
		/// path-resolution option.
		/// </summary>
		override public System.String[] DefaultRTEOptions
		{
			get
			{
				// RTE Synchronization => 0th Item of the String[], default value = "TRUE"
				// This option sets the "rteSynchronization" boolean in the IRTEArtifact object
				// to generate forward tags in the target file or not.
				return new System.String[]{"RTE synchronization"};
			}
			
		}
		
		/// <summary>
		/// The model item being edited; updateName casts it to IRTEAttribute, so it must be an
		/// attribute for that call to succeed.
		/// </summary>
		private IRTEItem m_rteItem = null;
		
		/////
		public InputPropertySheet(IPropertySpecification propertySpec, IRTEItem rteItem):base(propertySpec)
		{
			m_rteItem = rteItem;
		}
		
		protected internal override void  displayItemSpecSheet(System.Windows.Forms.ListViewItem selectedItem, bool isDefault)
		{
			// tag value
			System.String[] keyValue = new System.String[2];
			
			// The editor dialogs receive this same array, so any key or value they store in it is
			// copied back to the row after the dialog closes.
			keyValue[0] = selectedItem.Text;
			keyValue[1] = selectedItem.SubItems[1].Text;
			
			System.Windows.Forms.Form specSheet;
			
			// Tag names are compared case-insensitively by upper-casing both sides; definition
			// entries 20, 4 and 8 get fixed-choice editors, and entries 4 and 8 share one option
			// list.
			if (keyValue[0].ToUpper().Equals(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[20].ToUpper()))
			{
				AttributeChoiceSpecSheet tempAux = new AttributeChoiceSpecSheet(keyValue, WebModelerAddin.Input.InputElements.INPUT_TYPES);
				specSheet = tempAux;
			}
			else if (keyValue[0].ToUpper().Equals(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[4].ToUpper()))
			{
				AttributeChoiceSpecSheet tempAux2 = new AttributeChoiceSpecSheet(keyValue, WebModelerAddin.Input.CHECKED_DISABLED.CHECKED_DISABLED_OPTIONS);
				specSheet = tempAux2;
			}
			else if (keyValue[0].ToUpper().Equals(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[8].ToUpper()))
			{
				AttributeChoiceSpecSheet tempAux3 = new AttributeChoiceSpecSheet(keyValue, WebModelerAddin.Input.CHECKED_DISABLED.CHECKED_DISABLED_OPTIONS);
				specSheet = tempAux3;
			}
			else if (keyValue[0].ToUpper().Equals("RTE synchronization".ToUpper()))
			{
				// The RTE synchronization row gets a choice editor over the generate-code options.
				AttributeChoiceSpecSheet tempAux4 = new AttributeChoiceSpecSheet(keyValue, WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION);
				specSheet = tempAux4;
			}
			else
			{
				// Any other tag, including user-added ones, gets the free-text editor, and the
				// caller's isDefault flag is passed on to it.
				AttributeSpecSheet tempAux5 = new AttributeSpecSheet(keyValue, isDefault);
				specSheet = tempAux5;
			}
			// ShowDialog blocks until the editor closes, so the copy-back below sees its final
			// contents.
			specSheet.ShowDialog();
			
			selectedItem.Text = keyValue[0];
			selectedItem.SubItems[1].Text = keyValue[1];
		}
		public override System.String getHeaderTitle()
		{
			return DialogProperties.Specification.HTML_INPUT_SPEC_TITLE;
		}
		
		//////
		protected internal override bool isDefaultAttributeTag(System.String tagName)
		{
			return Utilities.stringArrayContains(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS, tagName);
		}
		
		//////
		protected internal override bool isDefaultEventTag(System.String tagName)
		{
			return Utilities.stringArrayContains(WebModelerAddin.Input.EVENTTAGVALUEDEFINITIONS, tagName);
		}
		
		//////
		// If the user clicks on the General Tab Help....
		protected internal override void  onGeneralTabHelp(System.String HelpFilePath)
		{
			// Display the help
			Win32Api.User32.WinHelp((int) Handle, HelpFilePath, Win32Api.Windows.HELP_CONTEXT, 901);
		}
		
		//////
		// Update the name of the Rose Object.....
		public override bool updateName()
		{
			// Set the name
			IRTEAttribute rteAtt = (IRTEAttribute) m_rteItem;
			IWmUtilities wmUtilities = WebModelerFactory.Instance.WmUtilities;
			IRTEClass parentClass = wmUtilities.getParentClassforAttribute(rteAtt);
			
			// Builds a form meta-model from the attribute and the edited attribute list, then
			// writes its input elements into the attribute's parent class.
			IForm form = wmUtilities.createMetaModelForm(rteAtt, m_modifiedKeyValues.Attributes);
			WebModelerFactory.Instance.FormWriter.addInputElements(parentClass, form, null);
			
			// Modify the Model Element Data appropriately
			foreach (IRTEAttribute theAttribute in parentClass.Attributes)
			{
				// Finds the parent's attribute with the same unique id, comparing the ids without
				// regard to case.
				if (theAttribute.UniqueId.ToUpper().Equals(rteAtt.UniqueId.ToUpper()))
				{
					// Name Value if any .....
					System.String nameValue = "";
					// If that attribute carries the tag at definition index 16, its stored value
					// replaces the edited value under the same key, so the edited list matches the
					// model after the write.
					if (theAttribute.AttributeTagAndValues.containsKey(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[16]))
					{
						
						nameValue = theAttribute.AttributeTagAndValues.getValueByKey(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[16]);
						int index = m_modifiedKeyValues.Attributes.getIndexOfKey(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[16]);
						m_modifiedKeyValues.Attributes.setValueAtIndex(index, nameValue);
					}
				}
			}
			// Always reports success; no step here returns false.
			return true;
		}
	}
}
