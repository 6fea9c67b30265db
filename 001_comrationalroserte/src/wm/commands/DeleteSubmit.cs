/*
 * Clears the action tag value on the class at role A of the given association. The tag is set to
 * an empty string under the Form tag value set and WebModelerAddin.DOMAIN_NAME, inside an undo
 * interval that the finally block closes. Role B is not consulted, and any exception from setting
 * the tag is swallowed without a message.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Drawing.Design;	
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.common.interaction.dialogs;
using com.rational.rose.rte.wm.interaction.dialogs;
using com.rational.rose.rte.wm.interaction.dublin;
using com.rational.rose.rte.wm.interaction;
using com.rational.rose.rte.common.uml;
using com.rational.rose.rte.common.models;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.interaction;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.wm.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.html;
using com.rational.rose.rte.wm.models.metaModel.classes.jsp;
using com.rational.rose.rte.wm.models.metaModel.classes.asp;
using com.rational.rose.rte.wm.services;
using com.rational.rose.rte.wm.services.modelwriter;
using com.rational.rose.rte.wm.services.codewriter;
using com.rational.rose.rte.wm.utility;

namespace com.rational.rose.rte.wm.commands
{
	/// <summary>
	/// Command bound to one association given at construction; only that association's role A class
	/// is touched.
	/// </summary>
	public class DeleteSubmit : AbstractCommand
	{
		/// <summary>
		/// the association to operate on 
		/// </summary>
		private IRTEAssociation m_association;
        
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="association">An IRTEAssociation object</param>
		public DeleteSubmit(IRTEAssociation association)
		{
			m_association = association;
		}


		/// <summary>
		/// Executes this command
		/// </summary>
		public virtual void execute() 
		{
			prepareExecution();
			IRTEFacade rteFacade = WebModelerFactory.Instance.RTEFacade;
			rteFacade.startActionAndUndointerval();	    
			IRTERole roleA       = m_association.RoleA;
			IRTEClass roleClassA = roleA.RoleClass;
			try
			{
				// If role A has no class, the model is left untouched; otherwise the setter
				// receives an empty string, not a removal.
				if (roleClassA != null)
					roleClassA.setTagValue(WebModelerAddin.DOMAIN_NAME, WebModelerAddin.Form.TAGVALUESETNAME, WebModelerAddin.Form.ATTRIBUTETAGVALUEDEFINITIONS[WebModelerAddin.Form.ACTION], "");
			}
			catch (Exception) {}
			finally
			{
				rteFacade.completeActionAndUndointerval();
				cleanupExecution();
			}
		}//end execute
	}
}
