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

namespace com.rational.rose.rte.wm.commands
{	
	/// <summary>
	/// Command that adds a server page under the selected package or model, together with the
	/// client page it builds.
	/// </summary>
	public class AddServerPage : AbstractCommand
	{
		///<summary>
		/// default constructor
		///</summary>
		public AddServerPage() 
		{
		
		}//end AddServerPage
		
		public virtual void execute() 
		{
			prepareExecution();
			IRTEFacade rteFacade = WebModelerFactory.Instance.RTEFacade;
			Object[] selectedElements = rteFacade.SelectedItems;
			string selectedClassName = rteFacade.identifyUsingNativeClass(selectedElements[0]);
			rteFacade.CurrentModel = selectedElements[0];
			rteFacade.startActionAndUndointerval();
		
			try
			{
				IRTEClass rteClass = null;
				// Any other kind of selection does nothing.
				if (selectedClassName.ToUpper().Equals(ElementNames_Fields.idModel.ToUpper()) || selectedClassName.ToUpper().Equals(ElementNames_Fields.idPackage.ToUpper()))
				{
					IRTEPackage rteParentPackage = rteFacade.getPackage(selectedElements[0]);
					IJspPage jspPage = WmMetaModelFactory.createJspPage();
					
					// hand off the package and htmlpage to the PageWriter so it can modify the model
					IServerPageWriter writer = WebModelerFactory.Instance.ServerPageWriter;
					// The built page is attached to the new server page, so this call has to run
					// first.
					rteClass = writer.addServerPage(rteParentPackage, jspPage);

					// create an html page (that will be used as the output format)
					IHtmlPage htmlPage = WmMetaModelFactory.createHtmlPage();
					htmlPage.createBody();
				
					// The returned built page is not focused; only the server page gets focus and
					// rename mode.
					IRTEClass buildPage = writer.addBuiltpage(htmlPage, rteClass);

					if (rteClass != null)
					{
						// set a few things: focus on it and set it in rename mode
						rteClass.setFocus();
						rteClass.setRenameMode();
					}//end if
				}//end if
			}
			catch(System.Exception ex)
			{
				System.Console.Out.WriteLine("AddServerPage::ExecuteFromToolBar() " + ex.Message);
			}
			finally
			{
				rteFacade.completeActionAndUndointerval();
				cleanupExecution();
			}
		}//end execute
	}//end class
}
