/*
 * Turns a class passed in from the toolbar into a form by setting its stereotype inside an undo
 * interval, reaching the facade through the inherited m_Factory.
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

namespace com.rational.rose.rte.wm.commands
{	
	public class AddFormFromToolbar : AbstractCommand
	{
		/// <summary>
		/// Class given to the constructor; execute changes only its stereotype.
		/// </summary>
		private IRTEClass m_rteClass=null;
		///<summary>
		/// Initialize the command with the class that was passed in
		///</summary>
		public AddFormFromToolbar(IRTEClass rteClass) 
		{
			m_rteClass=rteClass;
		}//end AddFormFromToolbar
		
		public virtual void execute() 
		{
			prepareExecution();
			IRTEFacade rteFacade = m_Factory.RTEFacade;
			rteFacade.startActionAndUndointerval();
			try
			{
				m_rteClass.Stereotype=WebModelerAddin.Stereotypes.CLASS_FORM;
			}
			catch(System.Exception ex)
			{
				System.Console.Out.WriteLine("AddServerPageFromToolbar::execute() " + ex.Message);
			}
			// This runs after the catch, which takes any System.Exception, so the interval is
			// closed even when setting the stereotype throws.
			rteFacade.completeActionAndUndointerval();
			cleanupExecution();
		}//end execute
	}//end class
}
