/*
 * Opens the source file behind the selected class in an editor. It maps the first selected item to
 * its class, asks WmUtilities for the file system element behind that class, and hands the
 * element's fully qualified name to the facade's editFile. It calls neither prepareExecution nor
 * the undo interval methods. Failures inside the try are printed to the console.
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
using System.Windows.Forms;
using com.rational.rose.rte.wm.utility;
using com.rational.rose.rte.common.fileSystem;

namespace com.rational.rose.rte.wm.commands
{	
	public class BrowseCode : AbstractCommand
	{
		///<summary>
		/// default constructor
		///</summary>
		public BrowseCode() 
		{
		
		}//end BrowseCode
		
		public virtual void execute() 
		{
			IRTEFacade rteFacade = WebModelerFactory.Instance.RTEFacade;
			Object[] selectedElements = rteFacade.SelectedItems;
			// The current model is set before the try, so an empty selection throws out of execute
			// instead of reaching the catch.
			rteFacade.CurrentModel = selectedElements[0];
			
			try
			{
				IRTEClass serverPage=(IRTEClass)rteFacade.getClass(selectedElements[0]);
				IFileSystemElement fileSystemElement=WebModelerFactory.Instance.WmUtilities.getFileSystemElementFromRTEClass(serverPage);
				string fullyQualifiedPath=fileSystemElement.FullyQualifiedName;
				rteFacade.editFile(fullyQualifiedPath);
			}
			catch(System.Exception ex)
			{
				System.Console.Out.WriteLine("AddForm::execute() " + ex.Message);
			}
		}//end execute
	}//end class
}
