/*
 * Makes a class passed in from the toolbar into a server page together with its built page. It
 * sets the server page stereotype and adds a nested class named by getBuiltPageName, stereotyped
 * as a client page. It then links the two classes with a build association. All three edits share
 * one undo interval, which is closed in finally, and exceptions are printed to the console.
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

namespace com.rational.rose.rte.wm.commands
{	
	public class AddServerPageFromToolbar : AbstractCommand
	{
		/// <summary>
		/// Class given to the constructor; it becomes the server page and the owner of the nested
		/// client page.
		/// </summary>
		IRTEClass m_rteClass=null;
		///<summary>
		/// Initialize the command with the class that was passed in
		///</summary>
		public AddServerPageFromToolbar(IRTEClass rteClass) 
		{
			m_rteClass=rteClass;
		}//end AddServerPageFromToolbar
		
		public virtual void execute() 
		{
			prepareExecution();
			IRTEFacade rteFacade = m_Factory.RTEFacade;
			rteFacade.startActionAndUndointerval();
			try
			{
				m_rteClass.Stereotype=WebModelerAddin.Stereotypes.CLASS_SERVER_PAGE;

				// add an associated client page inside the server page.
				IWmUtilities wmUtilities=m_Factory.WmUtilities;
				string builtPageName=wmUtilities.getBuiltPageName(m_rteClass);
				// The nested class is stereotyped only if addNestedClass returns one.
				IRTEClass clientPage=m_rteClass.addNestedClass(builtPageName);
				if(clientPage!=null)
				{
					clientPage.Stereotype=WebModelerAddin.Stereotypes.CLASS_CLIENT_PAGE;
				}
				// The association runs from the server page to the nested client page, and it gets
				// the build stereotype only when one is returned.
				IRTEAssociation assoc=m_rteClass.addAssociation(clientPage);
				if(assoc!=null)
				{
					assoc.Stereotype=WebModelerAddin.Stereotypes.ASSOCIATION_BUILD;
				}
			}
			catch(System.Exception ex)
			{
				System.Console.Out.WriteLine("AddServerPageFromToolbar::execute() " + ex.Message);
			}
			finally
			{
				rteFacade.completeActionAndUndointerval();
				cleanupExecution();
			}
		}//end execute
	}//end class
}
