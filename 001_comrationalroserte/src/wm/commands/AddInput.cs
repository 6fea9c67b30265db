/*
 * Adds an input element to the selected form class. A dialog gathers the input's ID, name, type
 * and value. If the user completes it, the four values are stored in token data under the input
 * attribute tag definitions and an input is created on a new form object. The form writer then
 * adds that input to the selected class and focuses the resulting attribute. Nothing here catches
 * exceptions, so they propagate to the caller after the finally block runs.
 */
using System;
using com.rational.rose.rte.common.interaction;
using com.rational.rose.rte.common.interaction.dialogs;
using com.rational.rose.rte.wm.interaction.dialogs;
using com.rational.rose.rte.wm.interaction;
using com.rational.rose.rte.wm.commands;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.wm.models.metaModel;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.html;
using com.rational.rose.rte.wm.services.modelwriter;
using com.rational.rose.rte.common.models;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.common.uml;	
using com.rational.rose.rte.wm.services.codewriter;

namespace com.rational.rose.rte.wm.commands
{	
	public class AddInput : AbstractCommand
	{
		///<summary>
		/// default constructor
		///</summary>
		public AddInput() 
		{
		
		}//end AddInput
		
		public virtual void execute() 
		{
			prepareExecution();
			IRTEFacade rteFacade = WebModelerFactory.Instance.RTEFacade;
			// The selection is read before the dialog opens; only its first item is used later, as
			// the form class.
			Object[] selectedElements = rteFacade.SelectedItems;
			rteFacade.startActionAndUndointerval();
			try
			{
				ISelectInputTypeResult result = new SelectInputTypeResult();
				AddInputDialog inputDialog = new AddInputDialog(result);
				inputDialog.display();
				// If the dialog is cancelled, everything is skipped and the undo interval encloses
				// no changes.
				if (result.ResultCode is UserCompleted)
				{
					string id = result.ID;
					string name = result.Name;
					string type = result.Type;
					string val = result.Value;
				
					ITokenData tokenData = new TokenData();

					tokenData.addValue(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.ID], id);
					tokenData.addValue(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.NAME], name);
					tokenData.addValue(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.TYPE], type);
					tokenData.addValue(WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Input.VALUE], val);

					// The form object is created with null token data; it and the input are both
					// handed to addInputElements.
					IForm newForm = WmMetaModelFactory.createForm(null);
					IInput input = newForm.createInput(tokenData);
			
					IRTEClass formClass = rteFacade.getClass(selectedElements[0]);

					IRTEAttribute attrib = WebModelerFactory.Instance.FormWriter.addInputElements(formClass, newForm, input);
					if (attrib != null)
					{
						attrib.setFocus();
					}//end if
				}
			}
			finally
			{
				// The undo interval is closed even when an exception is thrown above.
				rteFacade.completeActionAndUndointerval();
				cleanupExecution();
			}
		}//end execute
	}//end class
}
