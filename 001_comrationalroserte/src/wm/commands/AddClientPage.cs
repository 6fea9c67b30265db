/*
 * Adds a client page from the current selection. Under a selected package or model it creates a
 * new client page through the client page writer; under a selected class it adds a built page to
 * that class through the server page writer. Both paths first create an HTML page with a body as
 * the output format, then focus the returned class and put it in rename mode. Model edits sit
 * inside an undo interval that the finally block closes, and exceptions are printed to the console
 * without being rethrown.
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
using com.rational.rose.rte.wm.models.metaModel.classes.jsp;
using com.rational.rose.rte.wm.services.modelwriter;
using com.rational.rose.rte.common.models;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.common.uml;	
using com.rational.rose.rte.wm.services.codewriter;
using System.Windows.Forms;
using com.rational.rose.rte.wm.utility;

namespace com.rational.rose.rte.wm.commands
{	
	public class AddClientPage : AbstractCommand
	{
		///<summary>
		/// default constructor
		///</summary>
		public AddClientPage() 
		{
		
		}//end AddClientPage
		
		public virtual void execute() 
		{
			prepareExecution();
			IRTEFacade rteFacade = WebModelerFactory.Instance.RTEFacade;
			Object[] selectedElements = rteFacade.SelectedItems;
			// Only the first selected item is used; an empty selection fails here, before the try
			// and before the undo interval is opened.
			string selectedClassName = rteFacade.identifyUsingNativeClass(selectedElements[0]);
			rteFacade.CurrentModel=selectedElements[0];
			rteFacade.startActionAndUndointerval();
		
			try
			{
				IRTEClass rteClass=null;
				// Element kinds are compared case-insensitively; any kind other than package,
				// model or class leaves rteClass null and changes nothing.
				if (selectedClassName.ToUpper().Equals(ElementNames_Fields.idPackage.ToUpper()) || selectedClassName.ToUpper().Equals(ElementNames_Fields.idModel.ToUpper()))
				{				
					IRTEPackage rteParentPackage = rteFacade.getPackage(selectedElements[0]);
				
					// create an html page (that will be used as the output format)
					IHtmlPage htmlPage = WmMetaModelFactory.createHtmlPage();
					htmlPage.createBody();
				
					// hand off the package and htmlpage to the PageWriter so it can modify the model
					rteClass = WebModelerFactory.Instance.ClientPageWriter.addClientPage(rteParentPackage, htmlPage);
				}
				else if(selectedClassName.ToUpper().Equals(ElementNames_Fields.idClass.ToUpper()))
				{
					IRTEClass serverPage=rteFacade.getClass(selectedElements[0]);
					IHtmlPage htmlPage = WmMetaModelFactory.createHtmlPage();
					htmlPage.createBody();
					rteClass = WebModelerFactory.Instance.ServerPageWriter.addBuiltpage(htmlPage, serverPage);
				}
				if (rteClass != null)
				{
					// set a few things: focus on it and set it in rename mode
					rteClass.setFocus();
					rteClass.setRenameMode();
				}
			}
			catch(System.Exception ex)
			{
				System.Console.Out.WriteLine("AddClientPage::execute() " + ex.Message);
			}
			finally
			{
				rteFacade.completeActionAndUndointerval();
				cleanupExecution();
			}
		}//end execute
	}//end class
}
