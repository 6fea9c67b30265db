/*
 * Sets the stereotype of a newly drawn association from the stereotypes of the classes at its two
 * roles, and asks the user through dialogs where the kind is not fixed. execute opens an undo
 * interval and reads the classes at role A and role B. It then follows one branch per pairing: a
 * client page, server page or form on side A, against a client page, server page, form, Java class
 * or COM class on side B. Some branches set the stereotype and return at once; others store a
 * choice in a local that one null check applies at the end. The finally block closes the undo
 * interval and cleans up on every path, early returns included.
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
using com.rational.rose.rte.wm.persistantStorage;

namespace com.rational.rose.rte.wm.commands
{
	public class AddAssociation : AbstractCommand
	{
		/// <summary>
		/// the association to operate on 
		/// </summary>
		private IRTEAssociation m_association;
        
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="association">An IRTEAssociation object</param>
		public AddAssociation(IRTEAssociation association)
		{
			m_association = association;
		}
    
		/// <summary>
		/// Executes this command
		/// </summary>
		public virtual void execute() 
		{
			// prepareExecution and cleanupExecution bracket the whole command, and the undo
			// interval opened below is closed in the finally block.
			prepareExecution();
			IRTEFacade rteFacade = WebModelerFactory.Instance.RTEFacade;
			rteFacade.startActionAndUndointerval();	    
			IRTERole roleA       = m_association.RoleA;
			IRTERole roleB       = m_association.RoleB;
			IRTEClass roleClassA = roleA.RoleClass;
			IRTEClass roleClassB = roleB.RoleClass;
			try
			{
				// If either role has no class, nothing is changed and control falls through to the
				// finally block.
				if (roleClassA != null && roleClassB != null)
				{	
					string stereotype = null;
					// Client page on side A: a server page on side B gives a link, another client
					// page gives a link unless it is a built page, and a form gives a build
					// association.
					if (roleClassA.Stereotype.CompareTo(WebModelerAddin.Stereotypes.CLASS_CLIENT_PAGE) == 0)
					{ 
						if (roleClassB.Stereotype.CompareTo(WebModelerAddin.Stereotypes.CLASS_SERVER_PAGE) == 0)
						{
							m_association.Stereotype = WebModelerAddin.Stereotypes.ASSOCIATION_LINK;
							// This return still runs the finally block, so the undo interval is
							// closed.
							return;
								
						}
						else if (roleClassB.Stereotype.CompareTo(WebModelerAddin.Stereotypes.CLASS_CLIENT_PAGE) == 0)
						{
							// If isBuildClientPage reports true for side B, an error box is shown
							// and no stereotype is set.
							if (WebModelerFactory.Instance.WmUtilities.isBuildClientPage(roleClassB))
							{
								MessageBox.Show(DialogProperties.ERROR_BUILD_CLIENTPAGE_SUPPLIER, DialogProperties.ERROR_MESSAGE_TITLE, MessageBoxButtons.OK);
							}
							else
							{
								m_association.Stereotype = WebModelerAddin.Stereotypes.ASSOCIATION_LINK;
							}
							return;
						}//end if
						else if (roleClassB.Stereotype.CompareTo(WebModelerAddin.Stereotypes.CLASS_FORM) == 0)
						{
							bool isNested = roleClassB.IsNestedClass();
							// A build association is chosen when the form is not nested, or when
							// its ParentClass has the same UniqueId as the side A class; a form
							// nested in any other class leaves stereotype null, so nothing is set.
							if (isNested == false || roleClassB.ParentClass.UniqueId.CompareTo(roleClassA.UniqueId) == 0)
							{
								stereotype = WebModelerAddin.Stereotypes.ASSOCIATION_BUILD;
							}
						}//end if						
					}
					else if (roleClassA.Stereotype.CompareTo(WebModelerAddin.Stereotypes.CLASS_SERVER_PAGE) == 0)
					{
						// The platform tag of the server page's virtual root package (definition
						// index 0 under "Web Modeler") selects between the ASP dialogs and the
						// others below, and gates the Java and COM branches.
						string propertyValue = WebModelerFactory.Instance.WmUtilities.getVirtualRootRTEPackage(roleClassA).getTagValue("Web Modeler", WebModelerAddin.VirtualRoot.TAGVALUEDEFINITIONS[0]);
						if (roleClassB.Stereotype.CompareTo(WebModelerAddin.Stereotypes.CLASS_CLIENT_PAGE) == 0)
						{
							// A client page nested directly in this server page becomes its build
							// page, but only if the server page has no build association yet;
							// otherwise stereotype stays null and nothing is set.
							if (roleClassB.IsNestedClass() && roleClassB.ParentClass.UniqueId.CompareTo(roleClassA.UniqueId) == 0)
							{	
								IRTEAssociation[] associations = roleClassA.Associations;
								bool found = false;
								// Scans the associations of side A and stops at the first one
								// whose stereotype is build.
								for (int i = 0; i < associations.Length; i++)
								{
									IRTEAssociation association = (IRTEAssociation)associations[i];
									if (association.Stereotype.CompareTo(WebModelerAddin.Stereotypes.ASSOCIATION_BUILD) == 0)
									{
										found = true;			
										break;
									}//end if
								}//end for
								if (found == false)
								{	
									m_association.Stereotype = WebModelerAddin.Stereotypes.ASSOCIATION_BUILD;
									return;	
								}//end if
							}
							else
							{ 		
								AddAssociationResult addAssociationResult = new AddAssociationResult();
								DialogSheet addAssociationDialog;
								// The platform check is case-insensitive because both sides are
								// upper-cased before Equals.
								if (propertyValue.ToUpper().Equals(WebModelerAddin.VirtualRoot.PlatForms.PLAT_FORMS[WebModelerAddin.VirtualRoot.PlatForms.ASP].ToUpper()))
								{
									addAssociationDialog = new AddAssociationFromServerToClientAspDialog(addAssociationResult);
								}
								else
								{
									addAssociationDialog = new AddAssociationFromServerToClientDialog(addAssociationResult);
								}
								addAssociationDialog.display();
								// Like the server-to-server choice, the type goes through the
								// shared null check at the end: a cancelled dialog leaves the
								// stereotype unchanged.
								stereotype = addAssociationResult.Type;
							}
						}
						else if (roleClassB.Stereotype.CompareTo(WebModelerAddin.Stereotypes.CLASS_SERVER_PAGE) == 0)
						{
								AddAssociationResult addAssociationResult = new AddAssociationResult();
								DialogSheet addAssociationDialog;
								if (propertyValue.ToUpper().Equals(WebModelerAddin.VirtualRoot.PlatForms.PLAT_FORMS[WebModelerAddin.VirtualRoot.PlatForms.ASP].ToUpper()))
								{
									addAssociationDialog = new AddAssociationFromServerToServerAspDialog(addAssociationResult);
								}
								else
								{
									addAssociationDialog = new AddAssociationFromServerToServerDialog(addAssociationResult);
								}
							addAssociationDialog.display();
							stereotype = addAssociationResult.Type;
						}
						else if (roleClassB.AssignedLanguage.CompareTo(WebModelerAddin.JAVA_LANGUAGE) == 0)
						{
							// A Java class is only offered as a bean when the platform is JSP; on
							// any other platform the association is left as drawn.
							if (propertyValue.ToUpper().Equals(WebModelerAddin.VirtualRoot.PlatForms.PLAT_FORMS[WebModelerAddin.VirtualRoot.PlatForms.JSP].ToUpper()))
							{	
								AddUseComponentResult addUseComponentResult = new AddUseComponentResult();
								IWmUtilities utility=WebModelerFactory.Instance.WmUtilities;
								string fullyQualifiedClassName=utility.getFullyQualifiedNameFromJavaClass(roleClassB);
								// When a qualified name can be derived, it pre-fills the bean
								// class; a null leaves the dialog's default.
								if(fullyQualifiedClassName!=null)
								{
									addUseComponentResult.BeanClass = fullyQualifiedClassName;
								}
								DialogSheet addAssociationDialog = new AddAssociationFromJspToJavaClassDialog(addUseComponentResult);
								addAssociationDialog.display();
								// The stereotype and bean tag values are written only when the
								// user completes the dialog.
								if (addUseComponentResult.ResultCode is UserCompleted)
								{
									m_association.Stereotype = WebModelerAddin.Stereotypes.ASSOCIATION_USE_BEAN;
									// Five tag values (class, id, bean name, scope, type) are
									// gathered into one token data and written to the association
									// in a single PageWriter call.
									ITokenData tmpTokenData = (ITokenData)new TokenData();
									tmpTokenData.addValue(WebModelerAddin.UseBean.TAGVALUEDEFINITIONS[WebModelerAddin.UseBean.CLASS], addUseComponentResult.BeanClass);
									tmpTokenData.addValue(WebModelerAddin.UseBean.TAGVALUEDEFINITIONS[WebModelerAddin.UseBean.ID], addUseComponentResult.BeanID);
									tmpTokenData.addValue(WebModelerAddin.UseBean.TAGVALUEDEFINITIONS[WebModelerAddin.UseBean.BEANNAME], addUseComponentResult.BeanName);
									tmpTokenData.addValue(WebModelerAddin.UseBean.TAGVALUEDEFINITIONS[WebModelerAddin.UseBean.SCOPE], addUseComponentResult.BeanScope);
									tmpTokenData.addValue(WebModelerAddin.UseBean.TAGVALUEDEFINITIONS[WebModelerAddin.UseBean.TYPE], addUseComponentResult.BeanType);
									WebModelerFactory.Instance.PageWriter.setTagvalue(tmpTokenData, m_association);
								}
							}
						}
						else if (roleClassB.AssignedLanguage.ToUpper().Equals(WebModelerAddin.COM_LANGUAGE.ToUpper()) && propertyValue.ToUpper().Equals(WebModelerAddin.VirtualRoot.PlatForms.PLAT_FORMS[WebModelerAddin.VirtualRoot.PlatForms.ASP].ToUpper()))
						{
							// COM classes are handled only on the ASP platform; the class's COM
							// "uuid" property is looked up in persistent storage to find its prog
							// IDs.
							AddCoClassResult addCoClassResult = new AddCoClassResult();
							IWmPersistantStorageFacade persistantStorageFacade = WebModelerFactory.Instance.PersistantStorageFacade;
							string realUUID = roleClassB.getPropertyValue(WebModelerAddin.COM_LANGUAGE, "uuid");
							string[] progIds = persistantStorageFacade.getProgIdsFromClassId(realUUID);
							if (progIds != null)
							{
								// Only the first prog ID pre-fills the dialog; a null lookup
								// leaves the field at its default.
								addCoClassResult.ProgID = progIds[0];
							}
							DialogSheet addAssociationDialog = new AddAssociationFromAspToComClassDialog(addCoClassResult);
							addAssociationDialog.display();
							if (addCoClassResult.ResultCode is UserCompleted)
							{
								m_association.Stereotype = WebModelerAddin.Stereotypes.ASSOCIATION_USE_COM_OBJECT;
								ITokenData tmpTokenData = (ITokenData)new TokenData();
								tmpTokenData.addValue(WebModelerAddin.UseComObject.TAGVALUEDEFINITIONS[WebModelerAddin.UseComObject.PROGID], addCoClassResult.ProgID);
								WebModelerFactory.Instance.PageWriter.setTagvalue(tmpTokenData, m_association);
							}
						}
					}
					else if (roleClassA.Stereotype.CompareTo(WebModelerAddin.Stereotypes.CLASS_FORM) == 0)
					{
						// A form on side A gets a submit association only toward a server page,
						// and only if doesFormContainSubmit reports false; any other pairing
						// returns with nothing set.
						if (roleClassB.Stereotype.CompareTo(WebModelerAddin.Stereotypes.CLASS_SERVER_PAGE) == 0 && WebModelerFactory.Instance.WmUtilities.doesFormContainSubmit(roleClassA) == false)
						{
							stereotype = WebModelerAddin.Stereotypes.ASSOCIATION_SUBMIT;
						}
						else
						{
							return;
						}//end if						
					}//end if
					// This is the shared exit for branches that stored a choice instead of
					// returning; null means no rule matched.
					if (stereotype != null)
					{
						m_association.Stereotype = stereotype;
					}//end if						
				}// end if
			}
			finally
			{
				rteFacade.completeActionAndUndointerval();
				cleanupExecution();
			}
		}//end execute
    
		public virtual void setHREFTag()
		{
			
		}//end setHREFTag
	}
}
