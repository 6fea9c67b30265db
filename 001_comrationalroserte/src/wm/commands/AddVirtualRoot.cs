/*
 * Creates a virtual root package from a dialog. A selection, if present, sets the current model,
 * and the dialog collects the virtual directory name, URL name, physical location and platform. On
 * completion, a virtual directory built from those values is passed with the facade and the
 * selected package to the virtual root writer. The returned package gets focus. Exceptions are
 * printed to the console, and the undo interval is closed in finally.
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
using com.rational.rose.rte.wm.models.metaModel.components;
using com.rational.rose.rte.wm.services.modelwriter;
using com.rational.rose.rte.common.models;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.common.uml;	
using com.rational.rose.rte.wm.services.codewriter;
using com.rational.rose.rte.common.fileSystem;

namespace com.rational.rose.rte.wm.commands
{	
	public class AddVirtualRoot : AbstractCommand
	{
		///<summary>
		/// default constructor
		///</summary>
		public AddVirtualRoot() 
		{
		
		}//end AddVirtualRoot
		
		public virtual void execute() 
		{
			prepareExecution();
			IRTEFacade rteFacade = WebModelerFactory.Instance.RTEFacade;
			Object[] selectedElements = rteFacade.SelectedItems;
			// A null selection only skips setting the current model here; the parent package below
			// is still taken from the first item.
			if (selectedElements != null)
			{
				int numSelectedItems = selectedElements.Length;
				rteFacade.CurrentModel = selectedElements[0];
			}//end if
			rteFacade.startActionAndUndointerval();
			try
			{
				AddVirtualRootResult result = new AddVirtualRootResult();
				DialogSheet addDialog = new AddVirtualRootDialog(result);
				addDialog.display();
			
				IRTEPackage virtualRootPackage = null;
				if (result.ResultCode is UserCompleted)
				{
					// The physical location string is wrapped in a FileSystemElement before the
					// directory is created.
					IVirtualDirectory newVirtualDirectory = WmMetaModelFactory.createVirtualDirectory(result.VirtualDirectoryName, result.UrlName, new FileSystemElement(result.PhysicalLocation), result.Platform);
					IRTEPackage rteParentPackage = rteFacade.getPackage(selectedElements[0]);
						
					virtualRootPackage = WebModelerFactory.Instance.VirtualRootWriter.addVirtualRoot(newVirtualDirectory, rteFacade, rteParentPackage);
				}//end if
				// This stays null on cancel or when the writer returns nothing, so focus is set
				// only on success.
				if (virtualRootPackage != null)
				{
					virtualRootPackage.setFocus();
				}//end if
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
