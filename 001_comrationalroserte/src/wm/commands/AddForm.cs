/*
 * Adds an empty form to the selected class. It builds a form from token data, passes it with the
 * class to the form writer, and then focuses and renames the class the writer returns. The work is
 * wrapped in an undo interval, and errors are written to the console.
 */
using System;
using com.rational.rose.rte.common.interaction;
using com.rational.rose.rte.common.interaction.dialogs;
using com.rational.rose.rte.wm.interaction.dialogs;
using com.rational.rose.rte.wm.interaction;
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
using com.rational.rose.rte.wm.utility;
using System.Windows.Forms;

namespace com.rational.rose.rte.wm.commands
{	
	public class AddForm : AbstractCommand
	{
		///<summary>
		/// default constructor
		///</summary>
		public AddForm() 
		{
		
		}//end AddForm
		
		public virtual void execute() 
		{
			prepareExecution();
			IRTEFacade rteFacade = WebModelerFactory.Instance.RTEFacade;
			Object[] selectedElements = rteFacade.SelectedItems;
			
			string selectedClassName = rteFacade.identifyUsingNativeClass(selectedElements[0]);
			rteFacade.CurrentModel=selectedElements[0];
			rteFacade.startActionAndUndointerval();
		
			try
			{
				IRTEClass rteClass = null;
				// The first selected item is taken as the server page that will contain the form.
				IRTEClass serverPage=(IRTEClass)rteFacade.getClass(selectedElements[0]);
				
				// No values are added to the token data from createTokenData before the form is
				// created.
				IForm emptyForm = WmMetaModelFactory.createForm(WmMetaModelFactory.createTokenData());
				
				rteClass = WebModelerFactory.Instance.FormWriter.addform(serverPage, emptyForm);
				
				if (rteClass != null)
				{
					// set a few things: focus on it and set it in rename mode
					rteClass.setFocus();
					rteClass.setRenameMode();
				}//end if
			}
			catch(System.Exception ex)
			{
				System.Console.Out.WriteLine("AddForm::execute() " + ex.Message);
			}//end try-catch
			// The catch takes any System.Exception, so this close is reached on failure too.
			rteFacade.completeActionAndUndointerval();
			cleanupExecution();
		}//end execute
	}//end class
}
