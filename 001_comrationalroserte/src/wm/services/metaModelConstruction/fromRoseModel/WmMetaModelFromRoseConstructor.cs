/*
 * Builds a web metamodel from a Rose UML model. For each selected package stereotyped "Virtual
 * Directory", it creates a virtual directory and turns the directory's "Server Page" and "Client
 * Page" classes into JSP/ASP or HTML page objects, with their functions, forms and form fields. It
 * then turns stereotyped associations between those classes into bean, COM object, redirect,
 * forward, link, submit and include relations. A Hashtable field maps each Rose class to the
 * metamodel item built from it. constructMetamodel replaces that table for each directory,
 * createVirtualDirectory fills it, and createAssociations reads it last, so association targets
 * resolve only within the same directory. While building relations, relative-path tag values on
 * the Rose associations or form classes are written back, keeping any query suffix of the old
 * value.
 */
using System;
using System.Collections;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.reporting;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.asp;
using com.rational.rose.rte.wm.models.metaModel.classes.html;
using com.rational.rose.rte.wm.models.metaModel.classes.jsp;
using com.rational.rose.rte.wm.persistantStorage;
using IBody = com.rational.rose.rte.wm.models.metaModel.classes.html.IBody;
using IHtmlPage = com.rational.rose.rte.wm.models.metaModel.classes.html.IHtmlPage;
using IInput = com.rational.rose.rte.wm.models.metaModel.classes.html.IInput;
using ILink = com.rational.rose.rte.wm.models.metaModel.classes.html.ILink;
using IPage = com.rational.rose.rte.wm.models.metaModel.classes.IPage;
using IReportingFacade = com.rational.rose.rte.common.reporting.IReportingFacade;
using IRTEAssociation = com.rational.rose.rte.common.uml.interfaces.IRTEAssociation;
using IRTEAttribute = com.rational.rose.rte.common.uml.interfaces.IRTEAttribute;
using IRTEClass = com.rational.rose.rte.common.uml.interfaces.IRTEClass;
using IRTEFacade = com.rational.rose.rte.common.uml.interfaces.IRTEFacade;
using IRTEItem = com.rational.rose.rte.common.uml.interfaces.IRTEItem;
using IRTEOperation = com.rational.rose.rte.common.uml.interfaces.IRTEOperation;
using IRTEPackage = com.rational.rose.rte.common.uml.interfaces.IRTEPackage;
using IRTERole = com.rational.rose.rte.common.uml.interfaces.IRTERole;
using ISelect = com.rational.rose.rte.wm.models.metaModel.classes.html.ISelect;
using ISubmit = com.rational.rose.rte.wm.models.metaModel.classes.html.ISubmit;
using ITextArea = com.rational.rose.rte.wm.models.metaModel.classes.html.ITextArea;
using ITokenData = com.rational.rose.rte.common.models.storage.ITokenData;
using IVirtualDirectory = com.rational.rose.rte.wm.models.metaModel.components.IVirtualDirectory;
using IWmMetaModel = com.rational.rose.rte.wm.models.metaModel.IWmMetaModel;
using IWmUtilities = com.rational.rose.rte.wm.utility.IWmUtilities;
using WmMetaModel = com.rational.rose.rte.wm.models.metaModel.WmMetaModel;
using WmMetaModelFactory = com.rational.rose.rte.wm.models.metaModel.WmMetaModelFactory;

namespace com.rational.rose.rte.wm.services.metaModelConstruction.fromRoseModel
{
	
	/// <summary>
	/// Per-directory state lives in the mapping field, so calls on one instance for different
	/// directories must not interleave.
	/// </summary>
	public class WmMetaModelFromRoseConstructor : IWmMetaModelFromRoseConstructor
	{
		private IRTEFacade facade;
		/// <summary>
		/// Maps each Rose class (the IRTEClass key) to the metamodel item built from it: server
		/// pages, HTML pages (top-level or nested client pages) and forms. Targets are found
		/// through getRteClassFromMapping, which returns the stored key object, so indexing the
		/// table with it hits the same instance.
		/// </summary>
		private Hashtable mapping;
		/// <summary>
		/// Taken from the WebModelerFactory singleton when the object is built, and used for token
		/// data, file names, virtual roots and relative paths.
		/// </summary>
		internal IWmUtilities wmUtilities;
		
		public WmMetaModelFromRoseConstructor()
		{
			InitBlock();
		}
		/// <summary>
		/// Called from the constructor so that wmUtilities is set before any construction method
		/// runs.
		/// </summary>
		private void InitBlock()
		{
			wmUtilities = WebModelerFactory.Instance.WmUtilities;
		}
		
		/// <summary>
		/// Returns one metamodel with a virtual directory for each selected package whose
		/// stereotype is exactly "Virtual Directory" (case-sensitive); other packages are skipped
		/// silently. topLevelClasses is passed whole to each directory, which keeps only the
		/// classes rooted in it. An empty package array gives an empty metamodel.
		/// </summary>
		public virtual IWmMetaModel constructMetamodel(IRTEPackage[] selectedVirtualDirectories, IRTEClass[] topLevelClasses)
		{
			IWmMetaModel metaModel = new WmMetaModel();
			IWmUtilities wmUtilities = WebModelerFactory.Instance.WmUtilities;
			
			for (short i = 0; i < selectedVirtualDirectories.Length; i++)
			{
				// A fresh table for each package means associations can only link pages built for
				// the same directory; classes mapped for an earlier directory are no longer found.
				mapping = new Hashtable();
				IRTEPackage virtualRoot = selectedVirtualDirectories[i];
				String stereotype = virtualRoot.Stereotype;
				if (stereotype.Equals("Virtual Directory"))
				{
					
					IVirtualDirectory virtualDirectory = createVirtualDirectory(virtualRoot, topLevelClasses);
					metaModel.addVirtualDirectory(virtualDirectory);
				}
			}
			return metaModel;
		}
		
		/// <summary>
		/// Reads the root package's Web Modeler tags (name, search path and default page
		/// extension), decides the platform, builds page objects for the classes that live under
		/// this package, and then resolves their associations. Requires mapping to be set, as
		/// constructMetamodel does before each call.
		/// </summary>
		public virtual IVirtualDirectory createVirtualDirectory(IRTEPackage rootpackage, IRTEClass[] classes)
		{
			bool isJSP = true;
			IReportingFacade reportingFacade = WebModelerFactory.Instance.ReportingFacade;
			WmMetaModelFactory.createMetaModel();
			System.String virtualRootName = rootpackage.getTagValue("Web Modeler", WebModelerAddin.VirtualRoot.TAGVALUEDEFINITIONS[3]);
			System.String searchPath = rootpackage.getTagValue("Web Modeler", WebModelerAddin.VirtualRoot.TAGVALUEDEFINITIONS[1]);
			System.String defaultPageExtension = rootpackage.getTagValue("Web Modeler", WebModelerAddin.VirtualRoot.TAGVALUEDEFINITIONS[0]);
			IFileSystemElement fse = new FileSystemElement(virtualRootName);
			Platform platform;
			// The platform is JSP only when the default page extension tag equals JSP's default
			// extension, ignoring case; any other value gives ASP. isJSP mirrors this choice and
			// is passed to createServerPage.
			if (Platform.JSP.DefaultExtension.ToUpper().Equals(defaultPageExtension.ToUpper()))
			{
				platform = Platform.JSP;
				isJSP = true;
			}
			else
			{
				platform = Platform.ASP;
				isJSP = false;
			}
			IVirtualDirectory virtualDirectory = WmMetaModelFactory.createVirtualDirectory(rootpackage.Name, searchPath, fse, platform);
			// RTEItem links each metamodel object back to its Rose element; every builder in this
			// class sets it.
			virtualDirectory.RTEItem = rootpackage;
			
			for (short i = 0; i < classes.Length; i++)
			{
				IRTEClass rteClass = classes[i];
            System.String virtualRootClass = wmUtilities.getVirtualRootRTEPackage(rteClass).UniqueId;
            System.String virtualDirectoryName = rootpackage.UniqueId;
				// A class belongs here when its virtual root package has this package's UniqueId,
				// compared ignoring case; classes of other roots are skipped.
				if (virtualRootClass.ToUpper().Equals(virtualDirectoryName.ToUpper()))
				{
					
					System.String rteName = rteClass.QualifiedName;
					System.String fileName = WebModelerFactory.Instance.WmUtilities.getFileSystemElementFromRTEClass(virtualDirectory, rteClass).FullyQualifiedName;
					System.String stereotype = rteClass.Stereotype;
					// The stereotype match here is case-sensitive, unlike the form, control and
					// association checks further down.
					if (stereotype.Equals("Server Page"))
					{
						
						// Whether the page is ASP or JSP follows the directory's platform, not
						// anything on the class.
						IServerPage sp = createServerPage(virtualDirectory, fileName, isJSP);
						sp.RTEItem = rteClass;
						sp.TokenData = wmUtilities.getTokenData(rteClass);
						// The declared type of sp selects the IServerPage overload, which
						// dispatches on ASP versus JSP.
						createFunctions(rteClass, sp);
						reportingFacade.reportStatus(this, StatusType.DEBUG, "CONSTRUCTING_METAMODEL_FROM_ROSE", sp.getName());
						
						//Take care of nested class with Client stereotype attached to JSP page
						IRTEClass[] nestedClasses = rteClass.AllNestedClasses;
						// Only the first nested class stereotyped "Client Page" is used; any
						// further ones are ignored.
						IRTEClass nestedClient = getNestedClientClass(nestedClasses);
						
						if (nestedClient != null)
						{
							rteName = nestedClient.QualifiedName;
							fileName = WebModelerFactory.Instance.WmUtilities.getFileSystemElementFromRTEClass(virtualDirectory, nestedClient).FullyQualifiedName;
							// The nested client page is made by the factory rather than through
							// the directory, and is joined to its server page by the build
							// relation below.
							IHtmlPage p = WmMetaModelFactory.createHtmlPage();
							createFunctions(nestedClient, p);
							IBody body = p.createBody();
							p.createHead();
							p.RTEItem = nestedClient;
							// For HTML pages the token data is set on the body, not on the page.
							body.TokenData = wmUtilities.getTokenData(nestedClient);
							sp.createBuildRelation(p);
							reportingFacade.reportStatus(this, StatusType.DEBUG, "CONSTRUCTING_METAMODEL_FROM_ROSE", sp.getName() + "_built");
							createForm(nestedClient, p);
							// Both the nested client page and its server page are mapped, so
							// associations starting from either one are resolved in
							// createAssociations.
							SupportClass.PutElement(mapping, nestedClient, p);
						}
						SupportClass.PutElement(mapping, rteClass, sp);
					}
					else if (stereotype.Equals("Client Page") && !rteClass.IsNestedClass())
					{
						IHtmlPage p = createClientPage(virtualDirectory, fileName);
						IBody body = p.createBody();
						p.createHead();
						p.RTEItem = rteClass;
						body.TokenData = wmUtilities.getTokenData(rteClass);
						reportingFacade.reportStatus(this, StatusType.DEBUG, "CONSTRUCTING_METAMODEL_FROM_ROSE", p.getName());
						createForm(rteClass, p);
						SupportClass.PutElement(mapping, rteClass, p);
					}
				}
			}
			
			// Must run after the loop: association targets are looked up in mapping, so every page
			// of the directory has to exist first.
			createAssociations();
			
			return virtualDirectory;
		}
		
		/// <summary>
		/// Linear scan that returns the first match in array order, or null when no class has the
		/// exact "Client Page" stereotype, including when the array is empty.
		/// </summary>
		private IRTEClass getNestedClientClass(IRTEClass[] nestedClasses)
		{
			for (short i = 0; i < nestedClasses.Length; i++)
			{
				IRTEClass currentNestedClass = nestedClasses[i];
				if (currentNestedClass.Stereotype.Equals("Client Page"))
				{
					return currentNestedClass;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Wraps the file name in a file-system element and has the directory create and return the
		/// HTML page for it.
		/// </summary>
		public virtual IHtmlPage createClientPage(IVirtualDirectory virtualDirectory, System.String fileName)
		{
			IFileSystemElement fse = new FileSystemElement(fileName);
			IHtmlPage htmlPage = virtualDirectory.createHtmlPage(fse);
			return htmlPage;
		}
		
		
		/// <summary>
		/// Wraps the file name in a file-system element and has the directory create a JSP page
		/// when bJsp is true, otherwise an ASP page.
		/// </summary>
		public virtual IServerPage createServerPage(IVirtualDirectory virtualDirectory, System.String fileName, bool bJsp)
		{
			IFileSystemElement fse = new FileSystemElement(fileName);
			if (bJsp)
			{
				return virtualDirectory.createJspPageSimple(fse);
			}
			else
			{
				return virtualDirectory.createAspPageSimple(fse);
			}
		}
		
		/// <summary>
		/// ASP functions carry names only: Rose visibility, return type and parameter types are not
		/// copied. Operations and parameters keep their Rose order.
		/// </summary>
		private void  createAspFunctions(IRTEClass roseClass, IAspPage mmPage)
		{
			
			IRTEOperation[] roseOperations = roseClass.Operations;
			short numRoseOperations = (short) roseOperations.Length;
			for (short i = 0; i < numRoseOperations; i++)
			{
				IRTEOperation roseOperation = roseOperations[i];
				System.String functionName = roseOperation.Name;
				IFunction function = mmPage.createFunction(functionName);
				function.RTEItem = roseOperation;
				IRTEParameter[] roseParameters = roseOperation.Parameters;
				short numRoseParameters = (short) roseParameters.Length;
				for (short j = 0; j < numRoseParameters; j++)
				{
					IRTEParameter roseParameter = roseParameters[j];
					System.String name = roseParameter.Name;
					function.createParameter(name);
				}
			}
		}
		
		/// <summary>
		/// JSP functions keep visibility, return type and typed parameters. Rose visibility codes
		/// map 1 to private, 2 to protected, 3 to public and 4 to friend; any other code stays
		/// public, so 0 gives public.
		/// </summary>
		private void  createJspFunctions(IRTEClass roseClass, IJspPage mmPage)
		{
			IRTEOperation[] roseOperations = roseClass.Operations;
			short numRoseOperations = (short) roseOperations.Length;
			for (short i = 0; i < numRoseOperations; i++)
			{
				IRTEOperation roseOperation = roseOperations[i];
				System.String functionName = roseOperation.Name;
				IVisibility visibility = Visibility.PublicVisibility;
				int roseVisibility = roseOperation.getVisibility();
				if (1 == roseVisibility)
				{
					visibility = Visibility.PrivateVisibility;
				}
				else if (2 == roseVisibility)
				{
					visibility = Visibility.ProtectedVisibility;
				}
				else if (3 == roseVisibility)
				{
					visibility = Visibility.PublicVisibility;
				}
				else if (4 == roseVisibility)
				{
					visibility = Visibility.FriendVisibility;
				}
				System.String roseReturnType = roseOperation.ReturnType;
				IFunction function = mmPage.createFunction(functionName, visibility, roseReturnType);
				function.RTEItem = roseOperation;
				IRTEParameter[] roseParameters = roseOperation.Parameters;
				short numRoseParameters = (short) roseParameters.Length;
				for (short j = 0; j < numRoseParameters; j++)
				{
					IRTEParameter roseParameter = roseParameters[j];
					System.String name = roseParameter.Name;
					System.String type = roseParameter.Type;
					function.createParameter(name, type);
				}
			}
		}
		
		/// <summary>
		/// Used for HTML client pages. Visibility is mapped with the same codes as
		/// createJspFunctions and set after creation, but parameters get names only and no return
		/// type is passed.
		/// </summary>
		private void  createFunctions(IRTEClass roseClass, IHtmlPage mmPage)
		{
			IRTEOperation[] roseOperations = roseClass.Operations;
			short numRoseOperations = (short) roseOperations.Length;
			for (short i = 0; i < numRoseOperations; i++)
			{
				IRTEOperation roseOperation = roseOperations[i];
				System.String functionName = roseOperation.Name;
				IVisibility visibility = Visibility.PublicVisibility;
				int roseVisibility = roseOperation.getVisibility();
				if (1 == roseVisibility)
				{
					visibility = Visibility.PrivateVisibility;
				}
				else if (2 == roseVisibility)
				{
					visibility = Visibility.ProtectedVisibility;
				}
				else if (3 == roseVisibility)
				{
					visibility = Visibility.PublicVisibility;
				}
				else if (4 == roseVisibility)
				{
					visibility = Visibility.FriendVisibility;
				}
				IFunction function = mmPage.createFunction(functionName);
				function.Visibility = visibility;
				function.RTEItem = roseOperation;
				IRTEParameter[] roseParameters = roseOperation.Parameters;
				short numRoseParameters = (short) roseParameters.Length;
				for (short j = 0; j < numRoseParameters; j++)
				{
					IRTEParameter roseParameter = roseParameters[j];
					System.String name = roseParameter.Name;
					function.createParameter(name);
				}
			}
		}
		
		/// <summary>
		/// A server page that is neither an IAspPage nor an IJspPage gets no functions.
		/// </summary>
		private void  createFunctions(IRTEClass roseClass, IServerPage mmPage)
		{
			if (mmPage is IAspPage)
			{
				createAspFunctions(roseClass, (IAspPage) mmPage);
			}
			else if (mmPage is IJspPage)
			{
				createJspFunctions(roseClass, (IJspPage) mmPage);
			}
		}
		
		/// <summary>
		/// Each nested class whose stereotype is "HTML Form", ignoring case, becomes a form in the
		/// page body, filled from that class's attributes. The page must be an IHtmlPage, because
		/// it is cast without a check and any other type makes the cast throw InvalidCastException.
		/// </summary>
		public virtual void  createForm(IRTEClass roseClient, IClientPage mmClientPage)
		{
			IReportingFacade reportingFacade = WebModelerFactory.Instance.ReportingFacade;
			IRTEClass[] roseForms = roseClient.AllNestedClasses;
			for (short i = 0; i < roseForms.Length; i++)
			{
				IRTEClass roseForm = roseForms[i];
				if (roseForm.Stereotype.ToUpper().Equals("HTML Form".ToUpper()))
				{
					IHtmlPage client = (IHtmlPage) mmClientPage;
					IForm mmForm = client.createBody().createForm(wmUtilities.getTokenData(roseForm));
					mmForm.RTEItem = roseForm;
					// Forms are mapped like pages so that their "Submit" associations are picked
					// up by createAssociations.
					SupportClass.PutElement(mapping, roseForm, mmForm);
					
					IRTEAttribute[] attrs = roseForm.Attributes;
					for (short j = 0; j < attrs.Length; j++)
					{
						IRTEAttribute element = attrs[j];
						// Attributes stereotyped "HTML Select" or "HTML Textarea" (ignoring case)
						// get those controls; every other attribute, whatever its stereotype,
						// becomes an input.
						if (element.Stereotype.ToUpper().Equals("HTML Select".ToUpper()))
						{
							createSelect(element, mmForm);
						}
						else if (element.Stereotype.ToUpper().Equals("HTML Textarea".ToUpper()))
						{
							createTextArea(element, mmForm);
						}
						else
						{
							createInputElement(element, mmForm);
						}
					}
					reportingFacade.reportStatus(this, StatusType.DEBUG, "CONSTRUCTING_METAMODEL_FROM_ROSE", mmForm.getName());
				}
			}
		}
		
		/// <summary>
		/// Copies the attribute's Web Modeler token data into a new select control and keeps the
		/// attribute as its RTEItem; createTextArea and createInputElement do the same for their
		/// controls.
		/// </summary>
		public virtual void  createSelect(IRTEAttribute roseAttr, IForm form)
		{
			ITokenData tokenData = wmUtilities.getTokenData(roseAttr);
			ISelect select = form.createSelect(tokenData);
			select.RTEItem = roseAttr;
		}
		
		public virtual void  createTextArea(IRTEAttribute roseAttr, IForm form)
		{
			ITokenData tokenData = wmUtilities.getTokenData(roseAttr);
			ITextArea textarea = form.createTextArea(tokenData);
			textarea.RTEItem = roseAttr;
		}
		
		public virtual void  createInputElement(IRTEAttribute roseAttr, IForm form)
		{
			
			ITokenData tokenData = wmUtilities.getTokenData(roseAttr);
			IInput element = form.createInput(tokenData);
			element.RTEItem = roseAttr;
		}
		
		/// <summary>
		/// Walks every mapped Rose class together with its metamodel item and turns each navigable,
		/// stereotyped association into a relation on that item, comparing stereotype names
		/// ignoring case. The first three checks are independent. Forward, Link, Submit and Include
		/// form one else-if chain, and any other stereotype adds nothing.
		/// </summary>
		public virtual void  createAssociations()
		{
			IReportingFacade reportingFacade = WebModelerFactory.Instance.ReportingFacade;
			IWmUtilities wmUtilities = WebModelerFactory.Instance.WmUtilities;
			
			// A Hashtable enumerates Keys and Values in matching order, so advancing both
			// enumerators together pairs each Rose class with its own item.
			System.Collections.IEnumerator iter_rte = ((System.Collections.IEnumerable) mapping.Keys).GetEnumerator();
			System.Collections.IEnumerator iter_mm = ((System.Collections.IEnumerable) mapping.Values).GetEnumerator();
			while (iter_mm.MoveNext())
			{
				IMetaModelItem mmItem = (IMetaModelItem) iter_mm.Current;
				iter_rte.MoveNext();
				IRTEClass rteItem = (IRTEClass) iter_rte.Current;
				IRTEAssociation[] rteAssociations = rteItem.Associations;
				for (short i = 0; i < rteAssociations.Length; i++)
				{
					IRTEAssociation association = rteAssociations[i];
					System.String sAssociationName = association.Stereotype;
					IRTERole roleNavigable = null;
					IRTEClass oAssociatedClass = null;
					
					// Finds the far end of the association. When role B has no class or is this
					// class, role A is taken, and the association is skipped if either end's class
					// is missing.
					IRTEClass roleBclass = association.RoleB.RoleClass;
					IRTEClass otherRole;
					if (roleBclass == null || roleBclass.RoseUid.Equals(rteItem.UniqueId))
					{
						roleNavigable = association.RoleA;
						otherRole = roleNavigable.RoleClass;
						if (roleBclass == null || otherRole == null)
						{
							continue;
						}
						// For a self association, where role A's class equals role B's, role B is
						// navigated and the class itself is the target; otherwise role A's class
						// is the target.
						if (roleNavigable.RoleClass.UniqueId.Equals(roleBclass.UniqueId))
						{
							roleNavigable = association.RoleB;
							oAssociatedClass = roleNavigable.RoleClass;
						}
						else
						{
							oAssociatedClass = association.RoleA.RoleClass;
						}
					}
					else
					{
						// Role B's class is another class, so role B is the far end and its class
						// is the target.
						roleNavigable = association.RoleB;
						oAssociatedClass = association.RoleB.RoleClass;
					}
					
					// Only associations whose chosen role is navigable produce relations.
					bool isNavigable = (roleNavigable != null) && roleNavigable.IsNavigable;
					if (isNavigable)
					{
						// Bean relations apply only to JSP pages and COM object relations only to
						// ASP pages; both take their token data from the association's tags.
						if (sAssociationName.ToUpper().Equals("Use Bean".ToUpper()) && mmItem is IJspPage)
						{
							IJspPage jspPage = (IJspPage) mmItem;
							IBeanRelation beanRel = jspPage.createBeanRelation(wmUtilities.getTokenData(association));
							beanRel.RTEItem = association;
							reportingFacade.reportNonLocalizedDebugStatus(this, "Constructing MetaModel - UseComponentRel " + mmItem.getName() + " & " + jspPage.getName());
						}
						if (sAssociationName.ToUpper().Equals("Use COM Object".ToUpper()) && mmItem is IAspPage)
						{
							IAspPage aspPage = (IAspPage) mmItem;
							IComObjectRelation comObjRel = aspPage.createComObjectRelation(wmUtilities.getTokenData(association));
							comObjRel.RTEItem = association;
							reportingFacade.reportNonLocalizedDebugStatus(this, "Constructing MetaModel - UseCOMObjectRel " + mmItem.getName() + " & " + aspPage.getName());
						}
						
						// Redirect on an ASP page computes the path from this class to the target
						// and keeps any query suffix from the existing tag. It writes the path
						// back according to getResolveRelativePathValue, then links to the target
						// page if that page is mapped for this directory. The Forward, Link and
						// Include branches repeat this pattern with their own tag names.
						if (sAssociationName.ToUpper().Equals("Redirect".ToUpper()) && mmItem is IAspPage)
						{
							IAspPage page = (IAspPage) mmItem;
							IRedirect rd = page.createRedirect();
							IRTEClass oRedirectedoToClass = getRteClassFromMapping(mapping, oAssociatedClass);
							System.String sRelativePathTag = WebModelerAddin.Redirect.TAGVALUEDEFINITIONS[0];
							System.String sRelPathToPageToRedirectTo = wmUtilities.getRelativePath(rteItem, oAssociatedClass);
							sRelPathToPageToRedirectTo = getUpdatedStringWithQuestionMark(sRelPathToPageToRedirectTo, association, sRelativePathTag);
							
							// When paths resolve dynamically the tag is overwritten on every
							// build; otherwise it is filled only when it is empty, so a value
							// already there is kept.
							if (getResolveRelativePathValue(association))
							{
								association.setTagValue("Web Modeler", "", sRelativePathTag, sRelPathToPageToRedirectTo);
							}
							else
							{
								System.String relPath = getTagValue(association, sRelativePathTag);
								if (relPath.Equals(""))
								{
									association.setTagValue("Web Modeler", "", sRelativePathTag, sRelPathToPageToRedirectTo);
								}
							}
							// A target outside this directory's mapping still gets a redirect with
							// token data, but no link.
							if (oRedirectedoToClass != null)
							{
								// The key returned by getRteClassFromMapping indexes mapping
								// directly, and the mapped item is used as the target page.
								IPage redirectPage = (IPage) mapping[oRedirectedoToClass];
								ILink link = rd.createLink(redirectPage);
								link.RTEItem = association;
							reportingFacade.reportNonLocalizedDebugStatus(this, "Constructing MetaModel - Redirect " + mmItem.getName() + " & " + redirectPage.getName());
							}
							rd.TokenData = wmUtilities.getTokenData(association);
						}
						
						if (sAssociationName.ToUpper().Equals("Forward".ToUpper()))
						{
							if (mmItem is IJspPage)
							{
								IJspPage page = (IJspPage) mmItem;
								IForward forward = page.createForward();
								IRTEClass rteForwardToClass = getRteClassFromMapping(mapping, oAssociatedClass);
								System.String sRelativePathTag = WebModelerAddin.Forward.TAGVALUEDEFINITIONS[0];
								System.String sRelPathToPageToForwardTo = wmUtilities.getRelativePath(rteItem, oAssociatedClass);
								sRelPathToPageToForwardTo = getUpdatedStringWithQuestionMark(sRelPathToPageToForwardTo, association, sRelativePathTag);
								
								if (getResolveRelativePathValue(association))
								{
									association.setTagValue("Web Modeler", "", sRelativePathTag, sRelPathToPageToForwardTo);
								}
								else
								{
									System.String relPath = getTagValue(association, sRelativePathTag);
									if (relPath.Equals(""))
									{
										association.setTagValue("Web Modeler", "", sRelativePathTag, sRelPathToPageToForwardTo);
									}
								}
								if (rteForwardToClass != null)
								{
									IPage redirectPage = (IPage) mapping[rteForwardToClass];
									ILink link = forward.createLink(redirectPage);
									link.RTEItem = association;
								reportingFacade.reportNonLocalizedDebugStatus(this, "Constructing MetaModel - Forward " + mmItem.getName() + " & " + redirectPage.getName());
								}
								forward.TokenData = wmUtilities.getTokenData(association);
							}
						}
						else if (sAssociationName.ToUpper().Equals("Link".ToUpper()))
						{
							if (mmItem is IClientPage)
							{
								IClientPage client = (IClientPage) mmItem;
								IHtmlPage html = (IHtmlPage) client;
								// Anchors are added to the page body, and only client pages take
								// Link associations.
								IAnchor anchor = html.createBody().createAnchor();
								IRTEClass oAnchorTargetClass = getRteClassFromMapping(mapping, oAssociatedClass);
								System.String sRelativePathTag = WebModelerAddin.Link.ATTRIBUTETAGVALUEDEFINITIONS[3];
								System.String sRelPathToLinkedToPage = wmUtilities.getRelativePath(rteItem, oAssociatedClass);
								sRelPathToLinkedToPage = getUpdatedStringWithQuestionMark(sRelPathToLinkedToPage, association, sRelativePathTag);
								
								if (getResolveRelativePathValue(association))
								{
									association.setTagValue("Web Modeler", "", sRelativePathTag, sRelPathToLinkedToPage);
								}
								else
								{
									System.String relPath = getTagValue(association, sRelativePathTag);
									if (relPath.Equals(""))
									{
										association.setTagValue("Web Modeler", "", sRelativePathTag, sRelPathToLinkedToPage);
									}
								}
								if (oAnchorTargetClass != null)
								{
									IPage pageToLink = (IPage) mapping[oAnchorTargetClass];
									ILink link = anchor.createLink(pageToLink);
									link.RTEItem = association;
									reportingFacade.reportNonLocalizedDebugStatus(this, "Constructing MetaModel - Link " + mmItem.getName() + " & " + pageToLink.getName());
								}
								anchor.TokenData = wmUtilities.getTokenData(association);
							}
						}
						else if (sAssociationName.ToUpper().Equals("Submit".ToUpper()))
						{
							// Submit applies to form items. Its path tag is read from and written
							// to the form class itself, not the association, and the form's token
							// data is refreshed only when paths resolve dynamically.
							if (mmItem is IForm)
							{
								IForm form = (IForm) mmItem;
								IRTEClass oSubmitTargetClass = getRteClassFromMapping(mapping, oAssociatedClass);
								System.String sRelativePathTag = WebModelerAddin.Form.ATTRIBUTETAGVALUEDEFINITIONS[0];
								System.String sRelPathToSubmitPage = wmUtilities.getRelativePath(rteItem, oAssociatedClass);
								sRelPathToSubmitPage = getUpdatedStringWithQuestionMark(sRelPathToSubmitPage, rteItem, sRelativePathTag);
								if (getResolveRelativePathValue(rteItem))
								{
									rteItem.setTagValue("Web Modeler", "", sRelativePathTag, sRelPathToSubmitPage);
									form.TokenData = wmUtilities.getTokenData(rteItem);
								}
								else
								{
									System.String relPath = getTagValue(rteItem, sRelativePathTag);
									if (relPath.Equals(""))
									{
										rteItem.setTagValue("Web Modeler", "", sRelativePathTag, sRelPathToSubmitPage);
									}
								}
								if (oSubmitTargetClass != null)
								{
									IPage submitPage = (IPage) mapping[oSubmitTargetClass];
									ISubmit sub = form.createSubmit(submitPage);
									sub.RTEItem = association;
							reportingFacade.reportNonLocalizedDebugStatus(this, "Constructing MetaModel - Submit " + mmItem.getName() + " & " + submitPage.getName());
								}
							}
						}
						else if (sAssociationName.ToUpper().Equals("Include".ToUpper()))
						{
							
							System.String tagKey = WebModelerAddin.JSP_Include.TAGVALUEDEFINITIONS[0];
							IIncludeType includeType = Include.HtmlIncludeType;
							// The mapped item is taken as a page; a form class with an
							// Include association gives null and builds no include.
							IPage includeFrom = mmItem as IPage;
							
							// The HTML include type is replaced straight away, so JSP includes are
							// always created as JSP action includes.
							includeType = Include.JspActionIncludeType;
							if (includeFrom is IJspPage)
							{
								System.String sRelativePathTag = WebModelerAddin.JSP_Include.TAGVALUEDEFINITIONS[0];
								System.String sRelPathToIncludedPage = wmUtilities.getRelativePath(rteItem, oAssociatedClass);
								sRelPathToIncludedPage = getUpdatedStringWithQuestionMark(sRelPathToIncludedPage, association, sRelativePathTag);
								
								if (getResolveRelativePathValue(association))
								{
									association.setTagValue("Web Modeler", "", sRelativePathTag, sRelPathToIncludedPage);
								}
								else
								{
									System.String relPath = getTagValue(association, sRelativePathTag);
									if (relPath.Equals(""))
									{
										association.setTagValue("Web Modeler", "", sRelativePathTag, sRelPathToIncludedPage);
									}
								}
								
								IInclude addInclude = ((IJspPage) includeFrom).createInclude(wmUtilities.getTokenData(association), includeType);
								
								IRTEClass oIncludedToClass = getRteClassFromMapping(mapping, oAssociatedClass);
								if (oIncludedToClass != null)
								{
									IPage includeTo = (IPage) mapping[oIncludedToClass];
									ILink redirect = addInclude.createLink(includeTo);
									redirect.RTEItem = association;
									reportingFacade.reportNonLocalizedDebugStatus(this, "Constructing MetaModel - Include " + mmItem.getName());
								}
							}
							
							// ASP includes use their own tag name and take no include type.
							if (includeFrom is IAspPage)
							{
								System.String sRelativePathTag = WebModelerAddin.ASP_Include.TAGVALUEDEFINITIONS[0];
								System.String sRelPathToIncludedPage = wmUtilities.getRelativePath(rteItem, oAssociatedClass);
								sRelPathToIncludedPage = getUpdatedStringWithQuestionMark(sRelPathToIncludedPage, association, sRelativePathTag);
								
								if (getResolveRelativePathValue(association))
								{
									association.setTagValue("Web Modeler", "", sRelativePathTag, sRelPathToIncludedPage);
								}
								else
								{
									System.String relPath = getTagValue(association, sRelativePathTag);
									if (relPath.Equals(""))
									{
										association.setTagValue("Web Modeler", "", sRelativePathTag, sRelPathToIncludedPage);
									}
								}
								
								IAspInclude addInclude = ((IAspPage) includeFrom).createInclude(wmUtilities.getTokenData(association));
								
								IRTEClass oIncludedToClass = getRteClassFromMapping(mapping, oAssociatedClass);
								if (oIncludedToClass != null)
								{
									IPage includeTo = (IPage) mapping[oIncludedToClass];
									ILink redirect = addInclude.createLink(includeTo);
									redirect.RTEItem = association;
									reportingFacade.reportNonLocalizedDebugStatus(this, "Constructing MetaModel - Include " + mmItem.getName());
								}
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Finds the mapped key whose RoseUid equals the given class's RoseUid, ignoring case, and
		/// returns that key object so it can index the table. Returns null for a class flagged Null
		/// or when nothing matches. It scans all keys, so the cost grows with the size of the
		/// directory.
		/// </summary>
		public virtual IRTEClass getRteClassFromMapping(Hashtable hash, IRTEClass rteClass)
		{
			System.Collections.IEnumerator iter = ((System.Collections.IEnumerable) hash.Keys).GetEnumerator();
			if (!rteClass.Null)
			{
				System.String rteClassUid = rteClass.RoseUid;
				while (iter.MoveNext())
				{
					IRTEClass key = (IRTEClass) iter.Current;
					System.String rseUid = key.RoseUid;
					if (rseUid.ToUpper().Equals(rteClassUid.ToUpper()))
					{
						return key;
					}
				}
			}
			return null;
		}
		
		/// <summary>
		/// Reads a tag from the Web Modeler tool set; callers compare the result with the empty
		/// string to decide whether to fill the tag.
		/// </summary>
		public virtual System.String getTagValue(IRTEItem rteItem, System.String tagName)
		{
			return rteItem.getTagValue("Web Modeler", tagName);
		}
		/// <summary>
		/// Same lookup as getTagValue, returning the tag text.
		/// </summary>
		private System.String getTokenData(IRTEItem roseItem, System.String tagName)
		{
			return roseItem.getTagValue("Web Modeler", tagName);
		}

		/// <summary>
		/// Decides whether relative paths are rewritten on every build. It reads the item's option
		/// "Resolve relative paths dynamically", and when that equals RESOLVE_PATH_OPTION[2] it
		/// uses the user preference OPTIONS[3] instead, if that preference is set. Only a final
		/// value equal to RESOLVE_PATH_OPTION[1], ignoring case, gives false; any other value gives
		/// true.
		/// </summary>
		public virtual bool getResolveRelativePathValue(IRTEItem rteItem)
		{
			IWmPersistantStorageFacade psFacade = WebModelerFactory.Instance.PersistantStorageFacade;
			IPropertyContainer iPropContainerPS = psFacade.UserPreferences;
			System.String resolvePath = "";
			IPropertyContainer iPropContainerRTE = rteItem.RTEOptionTagAndValues;
			if (iPropContainerRTE.containsKey("Resolve relative paths dynamically"))
			{
				resolvePath = iPropContainerRTE.getValueByKey("Resolve relative paths dynamically");
				if (resolvePath.ToUpper().Equals(WebModelerAddin.RTEOptions.RESOLVE_PATH_OPTION[2].ToUpper()))
				{
					if (iPropContainerPS.containsKey(DialogProperties.UserPreferences.OPTIONS[3]))
					{
						resolvePath = iPropContainerPS.getValueByKey(DialogProperties.UserPreferences.OPTIONS[3]);
					}
				}
			}
			if (resolvePath.ToUpper().Equals(WebModelerAddin.RTEOptions.RESOLVE_PATH_OPTION[1].ToUpper()))
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Looks up the previous tag value among the item's attribute tags and, if it is found,
		/// carries its query suffix onto the new path through replaceOldStringwithNewString;
		/// otherwise the path is returned unchanged.
		/// </summary>
		public virtual System.String getUpdatedStringWithQuestionMark(System.String relativePath, IRTEItem rteItem, System.String tagKey)
		{
			IPropertyContainer iPropContainer = rteItem.AttributeTagAndValues;
			if (iPropContainer.containsKey(tagKey))
			{
				System.String prevKeyVal = iPropContainer.getValueByKey(tagKey);
				relativePath = replaceOldStringwithNewString(relativePath, prevKeyVal);
			}
			return relativePath;
		}
		/// <summary>
		/// Appends everything from the first "?" of oldString onward to newString. For example,
		/// newString "../b.jsp" with oldString "b.jsp?id=3" finds "?" at index 5 of 10 characters,
		/// takes the suffix "?id=3" and gives "../b.jsp?id=3". When oldString has no "?", newString
		/// is returned as it is.
		/// </summary>
		public virtual System.String replaceOldStringwithNewString(System.String newString, System.String oldString)
		{
			System.String searchChar = "?";
			int iIndexOfSearchChar = oldString.IndexOf(searchChar);
			int iLengthOldString = oldString.Length;
			if (iIndexOfSearchChar == - 1)
			{
				return newString;
			}
			System.String getoldScriptTags = oldString.Substring(iIndexOfSearchChar, (iLengthOldString) - (iIndexOfSearchChar));
			
			System.String updatedName = newString + getoldScriptTags;
			return updatedName;
		}
	}
}
