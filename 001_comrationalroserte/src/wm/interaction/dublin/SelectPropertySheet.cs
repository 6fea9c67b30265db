/*
 * Two-tab specification sheet for an HTML select element, with RTE options. It supplies the
 * select's default attribute and event tag lists and picks which modal sheet edits a list row.
 * Through updateName, it pushes a changed value of the tag at index 7 of the attribute definitions
 * back into the model. For that change, a new select is written to the parent class, and the value
 * the model then holds is copied into the edited key values.
 */
namespace com.rational.rose.rte.wm.interaction.dublin
{
	
	
	using IRTEAttribute = com.rational.rose.rte.common.uml.interfaces.IRTEAttribute;
	using IRTEClass = com.rational.rose.rte.common.uml.interfaces.IRTEClass;
	using IRTEItem = com.rational.rose.rte.common.uml.interfaces.IRTEItem;
	using Utilities = com.rational.rose.rte.common.utility.Utilities;
	using WebModelerAddin = com.rational.rose.rte.wm.constants.WebModelerAddin;
	using DialogProperties = com.rational.rose.rte.wm.constants.DialogProperties;
	using IForm = com.rational.rose.rte.wm.models.metaModel.classes.html.IForm;
	using IWmUtilities = com.rational.rose.rte.wm.utility.IWmUtilities;
	
	
	
	public class SelectPropertySheet:PropertySheetTwoTabPageWithRTEOpt
	{
		
		/// <summary>
		/// The model item being edited. updateName reads its tag value and casts it to
		/// IRTEAttribute, so it must be an attribute.
		/// </summary>
		private IRTEItem m_rteItem = null;
		
		public override string[] DefaultAttributes
		{
			get
			{
				
				return WebModelerAddin.Select.ATTRIBUTETAGVALUEDEFINITIONS;
				
			}
			
		}
		public override string[] DefaultEvents
		{
			get
			{
				
				return WebModelerAddin.Select.EVENTTAGVALUEDEFINITIONS;
				
			}
			
		}
		
		
		public override string[] DefaultRTEOptions
		{
			get
			{
				
				return new System.String[]{"RTE synchronization"};
				
			}
			
		}
		
		public SelectPropertySheet(IPropertySpecification propertySpec, IRTEItem rteItem):base(propertySpec)
		{
			m_rteItem = rteItem;
		}
		
		/// <summary>
		/// Edits one list row through a modal sheet. The row's text and second subitem go into a
		/// two-slot array that the sheet receives. After the dialog closes, both slots are copied
		/// back, so whatever the sheet leaves in the array becomes the row's content. The row must
		/// have a second subitem.
		/// </summary>
		protected internal override void  displayItemSpecSheet(System.Windows.Forms.ListViewItem selectedItem, bool isDefault)
		{
			
			// { name, value, isDefault(?) }
			System.String[] attr = new System.String[]{selectedItem.Text, selectedItem.SubItems[1].Text};
			
			System.Windows.Forms.Form curWindow;
			
			// Names are compared after ToUpper, so matching ignores case. The definitions at
			// indexes 3 and 6 both get a choice sheet with the same option list.
			if (attr[0].ToUpper().Equals(WebModelerAddin.Select.ATTRIBUTETAGVALUEDEFINITIONS[3].ToUpper()))
			{
				curWindow = new AttributeChoiceSpecSheet(attr, WebModelerAddin.Select.DISABLE_READONLY.DISABLE_MULTIPLE_OPTIONS);
			}
			else if (attr[0].ToUpper().Equals(WebModelerAddin.Select.ATTRIBUTETAGVALUEDEFINITIONS[6].ToUpper()))
			{
				curWindow = new AttributeChoiceSpecSheet(attr, WebModelerAddin.Select.DISABLE_READONLY.DISABLE_MULTIPLE_OPTIONS);
			}
			else if (attr[0].ToUpper().Equals("RTE synchronization".ToUpper()))
			{
				// The RTE synchronization row, the one listed by DefaultRTEOptions, offers the
				// code generation choices.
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
		
		
		
		public override System.String getHeaderTitle()
		{
			
			
			return DialogProperties.Specification.HTML_SELECT_SPEC_TITLE;
		}
		
		protected internal override bool isDefaultAttributeTag(System.String tagName)
		{
			return Utilities.stringArrayContains(WebModelerAddin.Select.ATTRIBUTETAGVALUEDEFINITIONS, tagName);
		}
		protected internal override bool isDefaultEventTag(System.String tagName)
		{
			return Utilities.stringArrayContains(WebModelerAddin.Select.EVENTTAGVALUEDEFINITIONS, tagName);
		}
		protected internal override void  onGeneralTabHelp(System.String HelpFilePath)
		{
			Win32Api.User32.WinHelp((int) Handle, HelpFilePath, Win32Api.Windows.HELP_CONTEXT, 600);
		}
		public override bool updateName()
		{
			// Compares the value stored on the model item under the Web Modeler tag set with the
			// edited value for the same tag.
			System.String currentName = m_rteItem.getTagValue("Web Modeler", WebModelerAddin.Select.ATTRIBUTETAGVALUEDEFINITIONS[7]);
			System.String newName = m_modifiedKeyValues.Attributes.getValueByKey(WebModelerAddin.Select.ATTRIBUTETAGVALUEDEFINITIONS[7]);
			
			// Nothing is written when the two compare equal. A null newName compares as different,
			// and a null currentName throws.
			if (currentName.CompareTo(newName) != 0)
			{
				IRTEAttribute attr = (IRTEAttribute) m_rteItem;
				IWmUtilities wmUtil = WebModelerFactory.Instance.WmUtilities;
				IRTEClass parentClass = wmUtil.getParentClassforAttribute(attr);
				IForm form = wmUtil.createMetaModelFormForSelect(attr, newName);
				WebModelerFactory.Instance.FormWriter.addSelect(parentClass, form);
				// After the write, finds the parent's attribute with the same UniqueId (compared
				// case-insensitively). It stores that attribute's tag value in the modified key
				// values, so the dialog keeps the value the model ended up with.
				for (System.Collections.IEnumerator it = parentClass.Attributes.GetEnumerator(); it.MoveNext(); )
				{
					IRTEAttribute select = (IRTEAttribute) it.Current;
					if (select.UniqueId.ToUpper().Equals(attr.UniqueId.ToUpper()))
					{
						System.String attributeName = select.AttributeTagAndValues.getValueByKey(WebModelerAddin.Select.ATTRIBUTETAGVALUEDEFINITIONS[7]);
						int index = m_modifiedKeyValues.Attributes.getIndexOfKey(WebModelerAddin.Select.ATTRIBUTETAGVALUEDEFINITIONS[7]);
						m_modifiedKeyValues.Attributes.setValueAtIndex(index, attributeName);
					}
				}
			}
			// Returns true on both paths.
			return true;
		}
	}
}
