/*
 * Two commands built on AbstractCommand. SynchronizeModification copies one edited property of a
 * model item (its name, type or initial value) into a tag value of the tagged-value set that
 * matches the item's stereotype, or renames the built page of a Server Page. Each synchronization
 * runs between prepareExecution and cleanupExecution and inside an action and undo interval on the
 * facade, and both are closed in a finally block. TestFromToolsMenu takes the first two selected
 * items as classes and prints the relative path between them to the console.
 */
using System;
using com.rational.rose;
using com.rational.rose.rte.common.persistantStorage;
using com.rational.rose.rte.common.reporting;
using com.rational.rose.rte.common.uml;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.wm;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.wm.models.metaModel.components;
using com.rational.rose.rte.wm.utility;

namespace com.rational.rose.rte.wm.commands
{
	/// <summary>
	/// Holds one item, fixed at construction, and on each sychronize call mirrors one of its
	/// properties into the item's own tag values.
	/// </summary>
	public class SynchronizeModification:AbstractCommand
	{
		/// <summary>
		/// Selector values for sychronize. Any other value falls to default and changes nothing,
		/// though the action interval is still opened and closed.
		/// </summary>
		public const int NAME = 1;
		public const int TYPE = 2;
		public const int INITIAL_VALUE = 3;

		private IRTEItem m_item ;
		
		public SynchronizeModification(IRTEItem item) : base()
		{
			m_item = item;
		}
		/// <summary>
		/// The order is prepareExecution, then start the interval, then the switch. The finally
		/// block closes the interval before cleanupExecution, so both run even when a tag update
		/// throws.
		/// </summary>
		public virtual void  sychronize(int what)
		{
			prepareExecution();
			IRTEFacade facade = WebModelerFactory.Instance.RTEFacade;
			facade.startActionAndUndointerval();
			// Each stereotype test upper-cases both sides, so the match ignores case: "html input"
			// matches "HTML Input".
			System.String aStereotype = m_item.Stereotype;
			try
			{
				switch (what)
				{
					
					case NAME: 
						if (aStereotype.ToUpper().Equals("HTML Input".ToUpper()))
						{
							updateTagValue("Input Tagged Value Set", WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[16], m_item.Name);
						}
						else if (aStereotype.ToUpper().Equals("HTML Form".ToUpper()))
						{
							updateTagValue("Form Tagged Value Set", WebModelerAddin.Form.ATTRIBUTETAGVALUEDEFINITIONS[7], m_item.Name);
						}
						else if (aStereotype.ToUpper().Equals("HTML Select".ToUpper()))
						{
							updateTagValue("Select Tagged Value Set", WebModelerAddin.Select.ATTRIBUTETAGVALUEDEFINITIONS[7], m_item.Name);
						}
						else if (aStereotype.ToUpper().Equals("HTML Textarea".ToUpper()))
						{
							updateTagValue("TextArea Tagged Value Set", WebModelerAddin.TextArea.ATTRIBUTETAGVALUEDEFINITIONS[7], m_item.Name);
						}
						else if (aStereotype.ToUpper().Equals("Virtual Directory".ToUpper()))
						{
							updateTagValue("Virtual Directory Tagged Value Set", WebModelerAddin.VirtualRoot.TAGVALUEDEFINITIONS[2], m_item.Name);
						}
						else if (aStereotype.ToUpper().Equals("Server Page".ToUpper()))
						{
                            // Server Pages get no tag write. Instead their built page, if there is
                            // one, is renamed to the name getBuiltPageName derives. Any exception
                            // from the rename is swallowed, so the interval still completes.
                            IWmUtilities wmUtilities = WebModelerFactory.Instance.WmUtilities;
							IRTEClass aServerPage = (IRTEClass) m_item;
							IRTEClass aBuiltPage = wmUtilities.getBuiltPage(aServerPage);
							if (aBuiltPage != null)
							{
								try
								{
									aBuiltPage.Name = wmUtilities.getBuiltPageName(aServerPage);
								}
								catch (System.Exception)
								{
								}
							}
						}
						break;						 
					
					// Only HTML Input items synchronize their type, and the item is cast to
					// IRTEAttribute here, so it must be an attribute for this case.
					case TYPE: 
						if (aStereotype.ToUpper().Equals("HTML Input".ToUpper()))
						{
							updateTagValue("Input Tagged Value Set", WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[20], ((IRTEAttribute) m_item).Type);
						}
						break;						 
					
					case INITIAL_VALUE: 
						if (aStereotype.ToUpper().Equals("HTML Input".ToUpper()))
						{
							updateTagValue("Input Tagged Value Set", WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[23], ((IRTEAttribute) m_item).InitialValue);
						}
						break;						 
					
					default: 
						break;
					
				}
			}
			finally
			{
				facade.completeActionAndUndointerval();
				cleanupExecution();
			}
		}
		/// <summary>
		/// Every tag write goes under the "Web Modeler" tool name. The set name and the tag name
		/// together pick the slot.
		/// </summary>
		public virtual void  updateTagValue(System.String tagSetName, System.String tagName, System.String value_Renamed)
		{
            m_item.setTagValue("Web Modeler", tagSetName, tagName, value_Renamed);
		}
	}

	public class TestFromToolsMenu:AbstractCommand
	{
		public virtual void  execute()
		{
			prepareExecution();
			try
			{
				testRelativePaths();
			}
			finally
			{
				cleanupExecution();
			}
        }

		/// <summary>
		/// Needs at least two selected items. Index 0 is the client class and index 1 the server
		/// class, and CurrentModel is set from the first item before either class is resolved.
		/// </summary>
		public virtual void  testRelativePaths()
		{
			IRTEFacade facade = WebModelerFactory.Instance.RTEFacade;
			System.Object[] selectedItems = facade.SelectedItems;
			System.String strType = facade.identifyUsingNativeClass(selectedItems[0]);
			facade.CurrentModel = selectedItems[0];
			IRTEClass clientClass = facade.getClass(selectedItems[0]);
			IRTEClass serverClass = facade.getClass(selectedItems[1]);
			IWmUtilities wmUtilities = WebModelerFactory.Instance.WmUtilities;
			System.String relativeName=wmUtilities.getRelativePath(clientClass, serverClass);
			System.Console.Out.WriteLine(relativeName);
		}
	}
}
