/*
 * Adds a select element to the selected form class. The current model is set to the first selected
 * item, and a dialog asks for an ID and a name. On completion those two values go into token data
 * keyed by the select attribute tag definitions, and a select is created on a new form object. The
 * form writer then adds it to the class and focuses the returned attribute. Exceptions are not
 * caught here.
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
using System.Windows.Forms;

namespace com.rational.rose.rte.wm.commands
{	
	public class AddSelect : AbstractCommand
	{
		///<summary>
		/// default constructor
		///</summary>
		public AddSelect() 
		{
		
		}//end AddSelect
		
		public virtual void execute() 
		{
			prepareExecution();
			IRTEFacade rteFacade = WebModelerFactory.Instance.RTEFacade;
			Object[] selectedElements = rteFacade.SelectedItems;
			rteFacade.CurrentModel = selectedElements[0];
			rteFacade.startActionAndUndointerval();
			try
			{
				ISetNameAndIDResult result = new SetNameAndIDResult();
				AddSelectDialog inputDialog = new AddSelectDialog(result);
				inputDialog.display();
				// Nothing is written unless the dialog completes.
				if (result.ResultCode is UserCompleted)
				{
					string id = result.ID;
					string name = result.Name;
					ITokenData tokenData = new TokenData();
					tokenData.addValue(WebModelerAddin.Select.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Select.ID], id);
					tokenData.addValue(WebModelerAddin.Select.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Select.NAME], name);

					IForm newForm = WmMetaModelFactory.createForm(null);
					ISelect select = newForm.createSelect(tokenData);
					IRTEClass formClass = rteFacade.getClass(selectedElements[0]);

					// The writer receives the class and the form; the select variable itself is
					// not passed.
					IRTEAttribute attrib = WebModelerFactory.Instance.FormWriter.addSelect(formClass, newForm);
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
