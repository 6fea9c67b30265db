using System;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.wm.utility;
using com.rational.rose.rte.wm.interaction.dublin;

namespace com.rational.rose.rte.wm.commands
{
	/// <summary>
	/// Command that opens the property dialog matching the selected element's stereotype and writes
	/// the edited tag values back to the model inside one undo interval.
	/// </summary>
	public class OpenPropertySpecification : AbstractCommand
	{
		/// <summary>
		/// Executes the command
		/// </summary>
		public virtual bool execute()
		{
			// Stays false when the stereotype has no dialog, when it is Build or Submit, or when
			// the element's native class is not handled.
			bool executed = false;//indicates command not executed
			prepareExecution();//sets up for command execution

			IRTEFacade rteFacade = WebModelerFactory.Instance.RTEFacade;

			//Get selected item and identify IBM Rose native class.
			Object[] selectedItems = rteFacade.SelectedItems;
			// Only the first selected item is used, so a multi-selection acts on its first element
			// and an empty selection fails here.
			String nativeClass = rteFacade.identifyUsingNativeClass(selectedItems[0]);

			// Ensure that a diagram element is selected click
			rteFacade.CurrentModel = selectedItems[0];

			//Start an undo interval
			rteFacade.startActionAndUndointerval();


			// Native class comparisons uppercase both sides, so they ignore case, while the
			// stereotype checks below are case-sensitive.
			IRTEItem rteItem;
			//Bypasses mechanism for checking whether item is good for command
			if(String.CompareOrdinal(nativeClass.ToUpper(), ElementNames_Fields.idPackage.ToUpper())==0)
			{
				rteItem = rteFacade.getPackage(selectedItems[0]);
			}
			else if(String.CompareOrdinal(nativeClass.ToUpper(), ElementNames_Fields.idClass.ToUpper())==0)
			{
				rteItem = rteFacade.getClass(selectedItems[0]);
			}
			else if(String.CompareOrdinal(nativeClass.ToUpper(), ElementNames_Fields.idAttribute.ToUpper())==0)
			{
				rteItem = rteFacade.getAttribute(selectedItems[0]);
			}
			else if(String.CompareOrdinal(nativeClass.ToUpper(), ElementNames_Fields.idAssociation.ToUpper())==0)
			{
				rteItem = rteFacade.getAssociation(selectedItems[0]);
			}
			else if(String.CompareOrdinal(nativeClass.ToUpper(), ElementNames_Fields.idOperation.ToUpper())==0)
			{
				rteItem = rteFacade.getOperation(selectedItems[0]);
			}
			else
			{
				// Closes the undo interval and turns listening back on, as the end of execute does.
				rteFacade.completeActionAndUndointerval();
				cleanupExecution();
				return executed;//doesn't do anything if non-required element is selected
			}

			//Get the attribute and event tag values as property containers
			IPropertyContainer attributes = rteItem.AttributeTagAndValues;
			// All three containers are read before any dialog opens, and each spec object is built
			// from these copies.
			IPropertyContainer events = rteItem.EventTagAndValues;
			IPropertyContainer rteOption = rteItem.RTEOptionTagAndValues;

			String stereotype = rteItem.Stereotype;
			String name=rteItem.Name;

			//check that element is HTML Form
			if( String.Compare(stereotype, "HTML Form")==0)
			{
				// Write-back runs unconditionally after ShowDialog, so values from the spec are
				// assigned whether the dialog was accepted or cancelled.
				executed = true;//command executing correctly
				DoublePagePropertySpecification formSpec = new DoublePagePropertySpecification(attributes, events,rteOption);
				//launch Dialog and wait until user is done..
				FormPropertySheet TabSheet = new FormPropertySheet((IPropertySpecification)formSpec, rteItem);
				TabSheet.ShowDialog();

				//Copy attributes/events back to rose
				rteItem.AttributeTagAndValues = ((DoublePagePropertySpecification)formSpec).Attributes;
				// Events are written only by the double-page specs; single-page branches never
				// touch EventTagAndValues.
				rteItem.EventTagAndValues = ((DoublePagePropertySpecification)formSpec).Events;
				rteItem.RTEOptionTagAndValues =((DoublePagePropertySpecification)formSpec).RTEOptions;

				// The edited name tag has already renamed the element: the sheet's updateName does
				// it on OK (likewise for virtual directories, selects and textareas).
			}// end if on HTML form

			//check that element is client page
			else if( String.Compare(stereotype, "Client Page")==0)
			{
				executed = true;//command executing correctly

				DoublePagePropertySpecification clientSpec = new DoublePagePropertySpecification(attributes, events, rteOption);
				//launch Dialog and wait until user is done..
				ClientPagePropertySheet TabSheet = new ClientPagePropertySheet(clientSpec, rteItem);
				TabSheet.ShowDialog();

				//Copy attributes/events back to rose
				rteItem.AttributeTagAndValues = ((DoublePagePropertySpecification)clientSpec).Attributes;
				rteItem.EventTagAndValues = ((DoublePagePropertySpecification)clientSpec).Events;
				rteItem.RTEOptionTagAndValues =((DoublePagePropertySpecification)clientSpec).RTEOptions;
			}// end if on client page

			//check that element is server page
			else if( String.Compare(stereotype, "Server Page")==0)
			{
                executed = true;//command executing correctly
                SinglePagePropertySpecification serverSpec = new SinglePagePropertySpecification(attributes, rteOption);//specify SinglePagePropertySpec
                // A null platform, which getPlatform returns for anything that is not a class or
                // association, or when there is no virtual root package, matches neither branch:
                // no dialog opens and the open is left to the host.
                Platform platform = this.getPlatform(rteItem);
                if (platform == Platform.JSP)
                {
                    //launch Dialog and wait until user is done..
                    ServerPagePropertySheet TabSheet = new ServerPagePropertySheet((IPropertySpecification)serverSpec, platform, rteItem.Name);
					TabSheet.ShowDialog();
					//Copy attributes/events back to rose

					rteItem.AttributeTagAndValues = serverSpec.Attributes;
					rteItem.RTEOptionTagAndValues = serverSpec.RTEOptions;
				}else if(platform==Platform.ASP)
				{
                    //Launch Dialog and wait until user is done.
                    ASPPropertySheet pSheet = new ASPPropertySheet((IPropertySpecification)serverSpec, rteItem.Name);
					// Only RTE options are written back for ASP, so attribute edits made in this
					// sheet are not copied to the model.
					pSheet.ShowDialog();
					// Copy attributes/events back to rose
					rteItem.RTEOptionTagAndValues = serverSpec.RTEOptions;
				}
				else
				{
					executed = false;
				}
			}// end if on Server page

			//check that element is Virtual Directory
			else if( String.Compare(stereotype, "Virtual Directory")==0)
			{
				// This spec gets only attributes and no RTE options, so only AttributeTagAndValues
				// is written back.
				executed = true;//command executing correctly
				//Construct a SinglePagePropertySpecification
				SinglePagePropertySpecification serverSpec = new SinglePagePropertySpecification(attributes);
				//launch Dialog and wait until user is done..

				VirtualRootPropertySheet vSheet = new VirtualRootPropertySheet((IPropertySpecification)serverSpec, rteItem);
				vSheet.ShowDialog();
				rteItem.AttributeTagAndValues = serverSpec.Attributes;
			} else if (String.Compare(stereotype, "HTML Input") == 0)
			{
				executed = true;//command executing correctly

				//Construct a DoublePagePropertySpecification
				DoublePagePropertySpecification inputSpec = new DoublePagePropertySpecification(attributes, events, rteOption);

                //launch Dialog and wait until user is done..
                InputPropertySheet insheet = new InputPropertySheet((IPropertySpecification)inputSpec, rteItem);
				insheet.ShowDialog();

				//Copy attributes/events back to rose
				rteItem.AttributeTagAndValues = inputSpec.Attributes;
				rteItem.EventTagAndValues = inputSpec.Events;
				rteItem.RTEOptionTagAndValues =inputSpec.RTEOptions;

                // The cast throws if an element stereotyped HTML Input was not resolved through
                // getAttribute.
                var inputAttribute = (IRTEAttribute)rteItem;

				// Update IRTEAttribute's type and initial value from the properties selected in the form.
                string returnValue = this.updateRoseItem(inputSpec.Attributes, WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[16]);
                // The value looked up by the previous call is discarded and only this lookup feeds
                // the type.
                returnValue = this.updateRoseItem(inputSpec.Attributes, WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[20]);
				// A missing key yields an empty string, so the type is cleared rather than left
				// unchanged.
				inputAttribute.Type = returnValue;
				returnValue = this.updateRoseItem(inputSpec.Attributes, WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[23]);
				// Empty when the initial-value key is absent from the edited attributes.
				inputAttribute.InitialValue = returnValue;
			}
						else if(String.Compare(stereotype, "HTML Select") == 0)
						{
							executed = true;//command executing correctly

							DoublePagePropertySpecification selectSpec = new DoublePagePropertySpecification(attributes, events,rteOption);

							//launch Dialog and wait until user is done..
							SelectPropertySheet ssheet = new SelectPropertySheet((IPropertySpecification)selectSpec, rteItem);
							ssheet.ShowDialog();

							//Copy attributes/events back to rose
							rteItem.AttributeTagAndValues = selectSpec.Attributes;
							rteItem.EventTagAndValues = selectSpec.Events;
							rteItem.RTEOptionTagAndValues =selectSpec.RTEOptions;

							IRTEAttribute sa = (IRTEAttribute)rteItem;
						}
						else if(String.Compare(stereotype, "HTML Textarea") == 0)
						{
							executed = true;//command executing correctly
							DoublePagePropertySpecification textareaSpec = new DoublePagePropertySpecification(attributes, events, rteOption);
							//launch Dialog and wait until user is done..
							TextareaPropertySheet Tsheet = new TextareaPropertySheet((IPropertySpecification)textareaSpec, rteItem);
							Tsheet.ShowDialog();
							//Copy attributes/events back to rose
							rteItem.AttributeTagAndValues = textareaSpec.Attributes;
							rteItem.EventTagAndValues = textareaSpec.Events;
							rteItem.RTEOptionTagAndValues = textareaSpec.RTEOptions;
							IRTEAttribute sat1 = (IRTEAttribute)rteItem;
						}
						else if(String.Compare(stereotype, "Link") == 0)
						// 'Link' is the used model name for 'anchor'
						{
							executed = true;//command executing correctly

							//Construct a DoublePagePropertySpecification
							DoublePagePropertySpecification linkSpec = new DoublePagePropertySpecification(attributes, events, rteOption);

							//launch Dialog and wait until user is done..
							LinkPropertySheet lSheet = new LinkPropertySheet((IPropertySpecification)linkSpec);
							lSheet.ShowDialog();

							//Copy attributes/events back to rose
							rteItem.AttributeTagAndValues = linkSpec.Attributes;
							rteItem.EventTagAndValues = linkSpec.Events;
							rteItem.RTEOptionTagAndValues = linkSpec.RTEOptions;

						}
						else if(String.Compare(stereotype, "Use Bean") == 0)
						//  'Use Bean' is the used model name for 'Use Component'
						{
							executed = true;//command executing correctly
							SinglePagePropertySpecification useBeanSpec = new SinglePagePropertySpecification(attributes, rteOption);//specify SinglePagePropertySpec
							//launch Dialog and wait until user is done..
							UseComponentPropertySheet pSheet = new UseComponentPropertySheet((IPropertySpecification)useBeanSpec);
							pSheet.ShowDialog();

							//Copy the attributes/events back to rose
							rteItem.AttributeTagAndValues = useBeanSpec.Attributes;
							rteItem.RTEOptionTagAndValues = useBeanSpec.RTEOptions;
						}
						else if(String.Compare(stereotype, "Use COM Object") == 0)
						{
							executed = true;//command executing correctly
							SinglePagePropertySpecification comObjectSpec = new SinglePagePropertySpecification(attributes, rteOption);  //specify SinglePagePropertySpec
							//launch Dialog and wait until user is done..
							UseCOMObjectPropertySheet pSheetCom = new UseCOMObjectPropertySheet((IPropertySpecification)comObjectSpec);
							pSheetCom.ShowDialog();
							//Copy attributes/events back to rose
							rteItem.AttributeTagAndValues = comObjectSpec.Attributes;
							rteItem.RTEOptionTagAndValues = comObjectSpec.RTEOptions;
						}
						else if(String.Compare(stereotype, "Build") == 0)
						{
							// Build has no property dialog, so nothing is edited.
							executed = false;//indicates command not executed
						}
						else if(String.Compare(stereotype, "Submit") == 0)
						{
							// Submit has no property dialog, so nothing is edited.
							executed = false;//indicates command not executed
						}
						else if(String.Compare(stereotype, "Include") == 0)
						{
							executed = true;//command executing correctly
							SinglePagePropertySpecification serverIncludeSpec = new SinglePagePropertySpecification(attributes, rteOption);//specify SinglePagePropertySpec
							Platform platform = getPlatform(rteItem);
														// The platform may be null here and is passed on as
														// is.
														IncludePropertySheet TabSheet = new IncludePropertySheet((IPropertySpecification)serverIncludeSpec, platform);
							//launch Dialog and wait until user is done..
							TabSheet.ShowDialog();

							//Copy attributes/events back to rose
							rteItem.AttributeTagAndValues = serverIncludeSpec.Attributes;
							rteItem.RTEOptionTagAndValues = serverIncludeSpec.RTEOptions;
						}

						else if(String.Compare(stereotype, "Forward") == 0)
						{
							executed = true;//command executing correctly

							// Construct a SinglePagePropertySpecification
							SinglePagePropertySpecification fwdSpec = new SinglePagePropertySpecification(attributes, rteOption);

							// Launch Dialog and wait until user is done.
							ForwardPropertySheet sheet = new ForwardPropertySheet((IPropertySpecification)fwdSpec);
							sheet.ShowDialog();

							// Copy attributes/events back to rose
							rteItem.AttributeTagAndValues = fwdSpec.Attributes;
							rteItem.RTEOptionTagAndValues = fwdSpec.RTEOptions;
						}
						else if(String.Compare(stereotype, "Redirect") == 0)
						{
							executed = true;//command executing correctly

							// Construct a SinglePagePropertySpecification
							SinglePagePropertySpecification redirSpec = new SinglePagePropertySpecification(attributes, rteOption);

							// Launch Dialog and wait until user is done.
							RedirectPropertySheet sheet = new RedirectPropertySheet((IPropertySpecification)redirSpec);
							sheet.ShowDialog();

							// Copy attributes/events back to rose
							rteItem.AttributeTagAndValues = redirSpec.Attributes;
							rteItem.RTEOptionTagAndValues = redirSpec.RTEOptions;
						}

						else if(String.CompareOrdinal(nativeClass.ToUpper(), ElementNames_Fields.idOperation.ToUpper())==0)
						{
							// Reached only when no stereotype matched, so an operation carrying
							// one of the stereotypes above gets that dialog instead.
							executed = true;//command executing correctly

							//Construct a SinglePagePropertySpecification
							SinglePagePropertySpecification operationSpec = new SinglePagePropertySpecification(rteOption);

							//launch Dialog and wait until user is done..
							OperationPropertySheet oSheet = new OperationPropertySheet((IPropertySpecification)operationSpec);
							oSheet.ShowDialog();

							//Copy properties back to Rose model
							rteItem.RTEOptionTagAndValues = operationSpec.Attributes;
						}// end if on operation

			// Groups every write made since startActionAndUndointerval into a single undoable
			// action.
			rteFacade.completeActionAndUndointerval();//removes the one item undo interval, puts an action on the undo queue

			cleanupExecution();//cleans up after this command has been executed.
			// Dialogs that were cancelled still count as executed.
			return executed;

		}//execute ends here

		/// <summary>
		/// Resolves the platform from the virtual directory that owns the element's virtual root
		/// package; associations are resolved through the class at role A.
		/// </summary>
		public virtual Platform getPlatform(IRTEItem rteItem)
		{
			IWmUtilities wmtil =  WebModelerFactory.Instance.WmUtilities;
			IRTEPackage vrootPackage;
			if (rteItem is IRTEClass)
			{
				vrootPackage = wmtil.getVirtualRootRTEPackage((IRTEClass)rteItem);
			}
			else if (rteItem is IRTEAssociation)
			{
				IRTEAssociation asso = (IRTEAssociation)rteItem;
				vrootPackage = wmtil.getVirtualRootRTEPackage(asso.RoleA.RoleClass);
			}
			else
			{
				// Only classes and associations can be placed under a virtual root; anything else
				// has no platform.
				return null;
			}
			if (vrootPackage != null)
			{
				// Assumes every virtual root package has a virtual directory, otherwise this
				// dereference fails.
				return wmtil.getVirtualDirectory(vrootPackage).Platform;
			}
			return null;
		}

		/// <summary>
		/// Despite the name this only reads: it returns the value stored under key, or an empty
		/// string when the key is absent.
		/// </summary>
		public virtual string updateRoseItem(IPropertyContainer keyValues, string key)
		{
			int idx = keyValues.getIndexOfKey(key);
			// getIndexOfKey signals a missing key with -1.
			if (idx != -1)
			{
				return keyValues.getValueAtIndex(idx);
			}
			return "";
		}
	}
}
