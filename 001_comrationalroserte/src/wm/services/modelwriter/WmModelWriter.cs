/*
 * Writes a web-modeler metamodel into a Rose model through the RTE facade and reports progress
 * through a status callback. WmModelWriter walks each virtual directory: it creates or reuses a
 * package for it, then writes server pages (with their functions, bean or COM links and built
 * client pages), client pages and forms, and, once all directories are done, adds associations
 * between pages. The page builders record each metamodel page and its Rose class in a shared
 * mapping, and later steps read that mapping to find forms and link targets, so the order of steps
 * matters. WmServerPage turns server-page functions and parameters into Rose operations, and
 * WmVirtualRootWriter creates, reuses and tags virtual-directory packages. Each element's
 * synchronize state (added, new, changed, unchanged or deleted) decides whether it is created,
 * updated, reused or removed.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using com.rational.rose.rte.wm.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.components;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.html;
using com.rational.rose.rte.wm.models.metaModel.classes.jsp;
using com.rational.rose.rte.wm.models.metaModel.classes.asp;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.common.reporting;
using com.rational.rose.rte.common.localization;


namespace com.rational.rose.rte.wm.services.modelwriter
{
	/// <summary>
	/// Holds state for the whole write: the mapping and the progress fields are shared by every
	/// build step, so one instance accumulates pages from all virtual directories.
	/// </summary>
	public class WmModelWriter : com.rational.rose.rte.common.services.modelwriter.IModelWriter
	{
		/// <summary>
		/// Map from metamodel pages to the Rose classes written for them, plus the cache of folder
		/// packages; the page builders fill it, and buildforms, buildAssociations and getPackage
		/// read it.
		/// </summary>
		private IMetaModelRoseMapping mapping;
		/// <summary>
		/// Only the three-argument writemodel sets this; the two-argument overload leaves it as it
		/// is. Null means no page is skipped.
		/// </summary>
		private IFileSystemElementCollection filestoSkipped;
		private IRTEFacade facade;
		private IWmMetaModel wmMetaModel;		
		private string fileName;
		private string path;
		/// <summary>
		/// Progress divisor; see buildVirtualDirectories for how it grows.
		/// </summary>
		private int index;
		/// <summary>
		/// Running progress value passed to the status callback; every builder adds to it.
		/// </summary>
		private int percentcomplete;

		/// <summary>
		/// index starts at 5 and percentcomplete at 0; writemodel resets neither, so a reused
		/// writer carries both over.
		/// </summary>
		public WmModelWriter()
		{
			this.filestoSkipped = null;// this field is used only when filessubset option is chosen.	
			mapping = new MetaModelRoseMapping();
			index=5;
			percentcomplete=0;			
		}

		public virtual IRTEFacade writemodel(IMetaModel metamodel,
			IFileSystemElementCollection filesNottbeUpdatedToRose,
			IStatusCallback statusCallback
			)
		{
			// Kept in a field so the page builders can consult it through isThePagetobeSkipped.
			this.filestoSkipped = filesNottbeUpdatedToRose;							
			return writemodel(metamodel,statusCallback);
		}

		public virtual IRTEFacade writemodel(IMetaModel metamodel,			
			IStatusCallback statusCallback)
		{					
			// The cast throws InvalidCastException if the model is not a web-modeler metamodel.
			wmMetaModel = (IWmMetaModel) metamodel;
			// The facade from the shared factory receives all Rose changes and is returned to the
			// caller.
			facade =WebModelerFactory.Instance.RTEFacade;				
			buildVirtualDirectories(statusCallback);				
			return facade;				
		}

		/*############################### Method to Build Virtual Root ####################*/

		private void buildVirtualDirectories(IStatusCallback statusCallback)
		{							
			IVirtualDirectoryCollection allvirtualDir=wmMetaModel.AllVirtualDirectories;	
			IReportingFacade reportingFacade=WebModelerFactory.Instance.ReportingFacade;	
			// Decremented after each non-deleted directory, which shrinks the multiplier applied
			// to index.
			int sizeofvirtualDirColl=allvirtualDir.size();
			// With three directories, index goes 5*3=15, then 15*2=30, then 30*1=30. Each
			// directory adds 100/index at each of its two progress steps: 6 twice, then 3 twice,
			// then 3 twice. Deleted directories do not decrement the count.
			while (allvirtualDir.hasMoreElements())
			{
				//for progress barlogic
				index=index*sizeofvirtualDirColl;
				IVirtualDirectory virtualdirectory = (IVirtualDirectory)allvirtualDir.nextElement();						
				IVirtualRootWriter virtualRootWriter= new WmVirtualRootWriter();
				
				// Deleted directories go to deleteVirtualRoot, and none of their pages or forms
				// are written.
				if (virtualdirectory.getSynchronizeState().Deleted)
				{
					virtualRootWriter.deleteVirtualRoot(virtualdirectory,facade);	
				}
				else
				{			
					IRTEPackage virtualRootPackage =null; 
					string statusMessage = "";
					try
					{
						// If this call or the status report throws, the exception is only printed
						// to the console. Pages are still built, with virtualRootPackage left null
						// if addVirtualRoot itself failed.
						virtualRootPackage = virtualRootWriter.addVirtualRoot(virtualdirectory,facade);							
						percentcomplete+=100/index;
						statusMessage =reportingFacade.reportStatus(this,StatusType.ROSE_STATUS,"MODELWRITER_BUILDVIRTUALROOT",virtualRootPackage.Name);
						statusCallback.updateWithMessage(percentcomplete,statusMessage);								
					}
                    catch (Exception ex)
                    {
                        Console.Out.WriteLine("Reverse Engg " + ex.Message);
                    }
					finally {  }
					// Server pages and client pages come before forms because buildforms finds
					// pages through the mapping that these two steps fill, including the built
					// client pages of server pages.
					buildServerpage(virtualRootPackage,virtualdirectory,statusCallback);
					buildClientpage(virtualRootPackage,virtualdirectory,statusCallback);								
					// buildforms walks every page in the mapping, which by now also holds pages
					// from directories written earlier.
					buildforms(statusCallback);		
					percentcomplete+=100/index;
					statusMessage =reportingFacade.reportStatus(this,StatusType.DEBUG,"MODELWRITER_WRITING_TO_ROSE");
					statusCallback.updateWithMessage(percentcomplete,statusMessage);
					sizeofvirtualDirColl--;
				}
			}			
			// Runs once after all directories, so the mapping holds every written page before
			// links between pages are added.
			buildAssociations();			
		}

		/*############################ Method to Build ServerPage ######################*/

		private void buildServerpage(IRTEPackage virtualRootPackage,IVirtualDirectory virtualDirectory,IStatusCallback statusCallback)
		{
			IReportingFacade reportingFacade=WebModelerFactory.Instance.ReportingFacade;	
			IPageWriter WmPageWriter = new WmPage();
			// The new collection is replaced at once by the directory's own server pages.
			IServerPageCollection serverPageColl= new ServerPageCollection();
			serverPageColl = virtualDirectory.AllServerPages;				
			IRTEClass builtServerPage;			
			int size=serverPageColl.size();				
			int increment=0;

			// Integer division: with index 10 and 3 pages, each page adds 100/30 = 3. An empty
			// directory only posts a status message.
			if (size != 0)
			{                    
				increment =100/(index*size);
			}
			else
			{
				string statusMessage =reportingFacade.reportStatus(this,StatusType.DEBUG,"MODELWRITER_WRITING_TO_ROSE");
				statusCallback.updateWithMessage(percentcomplete,statusMessage);							
			}
			//for progress bar logic
			 						
			while(serverPageColl.hasMoreElements())
			{
                
				// Cleared before each page so that isModified afterwards reflects only the writer
				// calls for this page.
				Modified.setModified(false);
				IServerPage Serverpage = serverPageColl.nextElement();									
				bool skipfile = isThePagetobeSkipped(filestoSkipped,Serverpage);							
				if (skipfile)
				{	
					// Skipped pages still advance progress.
					percentcomplete+=increment;
					string statusMessage =reportingFacade.reportStatus(this,StatusType.WARNING ,"MODELWRITER_SKIPPING_FILE",Serverpage.FileSystemElement.Name);					
					statusCallback.updateWithMessage(percentcomplete,statusMessage);
				}
				else
				{
					try
					{
						// Resolves the package for the page's folder below the virtual root,
						// creating it if needed, before the page is deleted or written.
						IRTEPackage subpackage=(IRTEPackage)getPackage(virtualRootPackage,virtualDirectory,Serverpage.FileSystemElement.Path);										
						IServerPageWriter serverPageWriter =new WmServerPage();
						// if the page is flagged as deleted remove that page in rose and do not create a new on even though if it is new page
						if (Serverpage.getSynchronizeState().Deleted)
						{
							// Deletion counts as a modification. Deleted pages do not advance
							// progress.
							Modified.setModified(true);
							WmPageWriter.deletePage(subpackage,Serverpage);
						}					
						else
						{
							// addServerPage creates or updates the page class and its operations;
							// the result anchors the bean or COM links and the built client page.
							builtServerPage=serverPageWriter.addServerPage(subpackage,Serverpage);
							// BUILDS THE BEAN RELATIONSHIP
							if (Serverpage is IJspPage )
							{								
								// JSP pages link to beans and ASP pages to COM objects; other
								// server page types get neither.
								WmPageWriter.buildBeanRelationship(virtualRootPackage,virtualDirectory,builtServerPage,(IJspPage )Serverpage);						
							}					
							else if (Serverpage is IAspPage )
							{							
								WmPageWriter.buildCOMObjectRelationship(virtualRootPackage,virtualDirectory,builtServerPage,(IAspPage)Serverpage);							
							}
							// The built page may be null, in which case addBuiltpage returns null.
							IClientPage builtPage = Serverpage.BuiltPage;
							IRTEClass RTEbuiltclientpage =  serverPageWriter.addBuiltpage(builtPage,builtServerPage);
							percentcomplete+=increment;
							// The return value of this report is discarded. The callback instead
							// receives the localized MODELWRITER_COMPLETE text formatted with the
							// class name.
							if (Modified.isModified())
							{																									
								reportingFacade.reportStatus(this,StatusType.ROSE_STATUS,"MODELWRITER_UPDATING_SERVER_PAGE",builtServerPage.Name);
							}
							else
							{
								reportingFacade.reportStatus(this,StatusType.ROSE_STATUS,"MODELWRITER_NOCHANGES_SERVER_PAGE",builtServerPage.Name);
							}

							ILocalizationFacade localizationfacade=WebModelerFactory.Instance.LocalizationFacade;
							string temp =localizationfacade.getLocalizedMessage("MODELWRITER_COMPLETE");
							// The StringBuilder argument is formatted through its ToString, which
							// gives the page name.
							string statusMessage1 = string.Format(temp,new  StringBuilder(builtServerPage.Name));
							statusCallback.updateWithMessage(percentcomplete,statusMessage1);
							// Both the server page and its built client page are recorded, so
							// buildforms and buildAssociations also treat the built page as a
							// client page.
							mapping.addPage(Serverpage,builtServerPage);
							mapping.addPage(builtPage,RTEbuiltclientpage);								
								
						}						
					}				
					catch (Exception ex)
					{
						// Failures are reported at debug level with the file name and the message,
						// and the loop moves on to the next page.
						reportingFacade.reportStatus(this,StatusType.DEBUG,"MODELWRITER_UNEXPECTED_ERROR",
							Utilities.stringArrayFromStrings(Serverpage.FileSystemElement.Name,": ",ex.Message));
					}			
					finally
					{
					}				
				}
			}
		}

		/*############################ Method to Build Client Page ######################*/

		private void buildClientpage(IRTEPackage virtualRootPackage,IVirtualDirectory virtualdirectory,IStatusCallback statusCallback)
		{

			IReportingFacade reportingFacade=WebModelerFactory.Instance.ReportingFacade;	
			IRTEClass rteClass;
			IPageWriter WmPageWriter =new WmPage();
			IClientPageCollection clientPageColl= new ClientPageCollection();
			clientPageColl = virtualdirectory.AllClientPages;
			IClientPageWriter WmClientPageWriter =new WmClientPage();			
			int size=clientPageColl.size();				
			int increment=0;

			if (size!=0)
			{
				increment =100/(index*size);	
			}
			else
			{
				string statusMessage =reportingFacade.reportStatus(this,StatusType.DEBUG,"MODELWRITER_WRITING_TO_ROSE");					
				statusCallback.updateWithMessage(percentcomplete,statusMessage);											
			}
			//for progress bar logic																					

			while(clientPageColl.hasMoreElements())
			{				
				Modified.setModified(false);
				IClientPage clientPage = clientPageColl.nextElement();						
				bool skipfile =isThePagetobeSkipped(filestoSkipped,clientPage);							
				if (skipfile)
				{					
					percentcomplete+=increment;
					string statusMessage =reportingFacade.reportStatus(this,StatusType.WARNING ,"MODELWRITER_SKIPPING_FILE",clientPage.FileSystemElement.Name);				
					statusCallback.updateWithMessage(percentcomplete,statusMessage);
				}
				else
				{					
					try
					{
						// Client pages are placed in folder packages the same way as server pages.
						IRTEPackage subpackage=(IRTEPackage)getPackage(virtualRootPackage,virtualdirectory,clientPage.FileSystemElement.Path);										
						// if the page is flagged as deleted remove that page in rose and do not create a new on even though if it is new page
						if (clientPage.getSynchronizeState().Deleted )
						{	
							Modified.setModified(true);
							WmPageWriter.deletePage(subpackage,clientPage);
						}					
						else
						{							
							// The written class is needed for the mapping entry that buildforms
							// and buildAssociations use later.
							rteClass =WmClientPageWriter.addClientPage(subpackage,clientPage);															
							percentcomplete+=increment;
							if (Modified.isModified())
							{																											
								reportingFacade.reportStatus(this,StatusType.ROSE_STATUS,"MODELWRITER_UPDATING_CLIENT_PAGE",rteClass.Name);
							}
							else
							{
								reportingFacade.reportStatus(this,StatusType.ROSE_STATUS,"MODELWRITER_NOCHANGES_CLIENT_PAGE",rteClass.Name);
							}
							ILocalizationFacade localizationFacade=WebModelerFactory.Instance.LocalizationFacade;
							string statusMessage1 = localizationFacade.getLocalizedMessage("MODELWRITER_COMPLETE");
							statusMessage1 = string.Format(statusMessage1,new StringBuilder(rteClass.Name));
							statusCallback.updateWithMessage(percentcomplete,statusMessage1);
							
							mapping.addPage(clientPage,rteClass);																
						}
							
					}
					catch (Exception ex)
					{
						// Unlike server-page failures, failures here are only written to the
						// console.
						Console.Out.WriteLine("Reverse Engg "+ex.Message);
					}
					finally 
					{
					}	
				}
			}
		}

		/*################################### Method to Create Forms #####################*/

		private void buildforms(IStatusCallback statusCallback)
		{
			IReportingFacade reportingFacade=WebModelerFactory.Instance.ReportingFacade;
			// Walks every page recorded so far, server pages included, but only client pages are
			// processed.
			System.Collections.IEnumerator pageMapKeys=mapping.PageMap.Keys.GetEnumerator();
			IRTEClass rteClass;				
			IFormWriter WmFormWriter =new WmForm();
			while(pageMapKeys.MoveNext())
			#region pageMapKeys.MoveNext()
			{
				Object obj=pageMapKeys.Current;	
				
				if ( obj is IClientPage)
				#region ( obj is IClientPage)
				{
					rteClass=(IRTEClass)mapping.getPage(obj);																												
					// Client pages are cast to IHtmlPage to reach their body forms. An
					// InvalidCastException here is outside the form try block and is not caught in
					// this method.
					IFormCollection formColl=((IHtmlPage)obj).getBody().AllForms;		
					int size =formColl.size();
					int increment=0;
					// With no forms, only a status message is posted.
					if (size != 0)
					{						
						increment =100/(index*size);
					}
					else
					{
						string statusMessage =reportingFacade.reportStatus(this,StatusType.DEBUG,"MODELWRITER_WRITING_TO_ROSE");					
						statusCallback.updateWithMessage(percentcomplete,statusMessage);						
					}
				
					//for progress bar logic					

					while(formColl.hasMoreElements())
					#region while(formColl.hasMoreElements())
					{
						// Cleared before each form so the modified check below covers only this
						// form.
						Modified.setModified(false);
						try
						{
							// Any failure while reading or writing a form is reported as a
							// warning, and the loop then tries the next form.
							IForm form=formColl.nextElement();		
							// if the page is flagged as deleted remove that page in rose and do not create a new on even though if it is new page
							if (form.getSynchronizeState().Deleted)
							{
								Modified.setModified(true);
								WmFormWriter.deleteForm(rteClass,form);
							}
							else
							{
								// The form class must exist before its inputs, selects, text areas
								// and submit are added to it. Only the submit step receives the
								// mapping.
								IRTEClass rteform=WmFormWriter.addform(rteClass,form);
								WmFormWriter.addInputElements(rteform,form);
								WmFormWriter.addSelect(rteform,form);
								WmFormWriter.addTextArea(rteform,form);
								WmFormWriter.addSubmit(mapping,rteform,form);
								if (Modified.isModified())
								{																				
									reportingFacade.reportStatus(this,StatusType.ROSE_STATUS,"MODELWRITER_UPDATING_FORM",rteform.Name);
								}
								else
								{
									reportingFacade.reportStatus(this,StatusType.ROSE_STATUS,"MODELWRITER_NOCHANGES_FORM",rteform.Name);
								}
								ILocalizationFacade localizationfacade=WebModelerFactory.Instance.LocalizationFacade;
								string temp =localizationfacade.getLocalizedMessage("MODELWRITER_COMPLETE");
								string statusMessage1 = string.Format(temp,new  StringBuilder(rteform.Name));
								statusCallback.updateWithMessage(percentcomplete,statusMessage1);
							}
						}
						catch (Exception ex)
						{
							reportingFacade.reportStatus(this,StatusType.WARNING,"MODELWRITER_UNEXPECTED_ERROR",ex.Message);
						}				
						finally
						{
						}	
					}
					#endregion 
				}
				#endregion
			}			
			#endregion 
		}

		/*############################### Build Associations #############################*/

		private void buildAssociations()
		{
			IReportingFacade reportingFacade=WebModelerFactory.Instance.ReportingFacade;
			System.Collections.IEnumerator pageMapKeys=mapping.PageMap.Keys.GetEnumerator();
			// Keys and values are read in step, which relies on the map enumerating both in the
			// same order.
			System.Collections.IEnumerator pageMapValues=mapping.PageMap.Values.GetEnumerator();
			// One anchor writer is shared by all pages.
			WmAnchor anchor=new WmAnchor();																							
			while(pageMapKeys.MoveNext())
			{							
				Object obj=pageMapKeys.Current;	
				pageMapValues.MoveNext();
				Object rtePageObj=pageMapValues.Current;
				try
				{								
					// Checks run in this order, so a key that is a client page gets anchors only.
					// Pages of other types get no associations.
					if (obj is IClientPage )
					{															
						IPageWriter page=new WmPage();
						IClientPage mmClientPage=(IClientPage)obj;
						IRTEClass rteClientPage=(IRTEClass)rtePageObj;							
						anchor.addanchor(mapping,rteClientPage,mmClientPage);																														
					}
					else if (obj is IJspPage )
					{												
						IPageWriter wmPageWriter= new WmPage();
						IJspPage mmJspPage=(IJspPage)obj;
						IRTEClass rteJspPage=(IRTEClass)rtePageObj;							
						wmPageWriter.addIncludeRel(mapping,rteJspPage,mmJspPage);																				
						wmPageWriter.addForwardRel(mapping,rteJspPage,mmJspPage);
					}
					else if (obj is IAspPage )
					{						
						IPageWriter wmPageWriter= new WmPage();
						IAspPage mmAspPage=(IAspPage)obj;
						IRTEClass rteAspPage=(IRTEClass)rtePageObj;							
						wmPageWriter.addAspIncludeRel(mapping,rteAspPage,mmAspPage);					
						wmPageWriter.addRedirectRel(mapping,rteAspPage,mmAspPage);
					}																											
				}
				catch (Exception ex)
				{					
					// Assumes every key is an IPage in order to name the file in the error report.
					reportingFacade.reportStatus(this,StatusType.DEBUG,"MODELWRITER_UNEXPECTED_ERROR",Utilities.stringArrayFromStrings(((IPage)obj).FileSystemElement.Name,":Association Error:",ex.Message));					
				}
				finally
				{
				}					
			}							
		}

		/*########################## Method to Create Virtual Directory ################################*/
		
		private object getPackage(IRTEPackage virtualRootPackage, IVirtualDirectory virtualdirectory,string path)
		{
			IRTEPackage parent=null;
			// An empty relative path means the page lies directly in the directory's root folder.
			string fileRelativePath = getRelativePath(virtualdirectory.FileSystemElement.Path,path);
			if (fileRelativePath.Equals(""))
			{
				parent=virtualRootPackage;
			}
			else 
			{
				// For root C:\app and folder C:\app\a\b, the relative path "\a\b\" yields the
				// tokens a and b, with keys "a\" and "a\b\"; "/" separates folders as well.
				SupportClass.Tokenizer tok=new SupportClass.Tokenizer(fileRelativePath,"\\/");								
				// Keys start with the virtual directory's name, so for a directory named app the
				// folders a and b give keys app\a\ and app\a\b\. Equal folder names under
				// different directories therefore get separate packages.
				string key = virtualdirectory.getName()+'\\';
				string name;
				// The cache is shared across all directories and calls, so each folder package is
				// created in Rose once.
				System.Collections.Hashtable packagesHashTable =mapping.ComponentPackages;			
				StringBuilder strBuilder = new StringBuilder();
				parent=virtualRootPackage;
				while (tok.HasMoreTokens()) 
				{	
					name=tok.NextToken();
					key=key+name+'\\';
					if (! packagesHashTable.ContainsKey(key))
					{
						// A missing folder package is created under the previous level and cached,
						// so later pages in the same folder reuse it.
						parent=parent.addPackage(name);
						SupportClass.PutElement(packagesHashTable,key,parent);
					}
					else
					{						
						parent=(IRTEPackage)(packagesHashTable[key]);											
					}												 						 												
				}
			}
			return parent;			
		}

		private string getRelativePath(string physicalRoot,string componentpath)
		{
			// Compared ignoring case.
			if (physicalRoot.ToUpper().Equals(componentpath.ToUpper()))
			{
				return "";				
			}
			else
			{
				// Assumes componentpath begins with physicalRoot; only the root's length is used.
				// Root C:\app and path C:\app\a\b give \a\b\, and a path shorter than the root
				// throws ArgumentOutOfRangeException.
				string relativePath = componentpath.Substring(physicalRoot.Length)+'\\';
				return relativePath;
			}
		}
		
		public virtual bool isThePagetobeSkipped(IFileSystemElementCollection listofFilesSkipped,IPage mmPage)
		{			
			IReportingFacade reportingFacade=WebModelerFactory.Instance.ReportingFacade;
			SynchronizeState ssState= mmPage.getSynchronizeState();

			if (listofFilesSkipped !=null)
			{
				// The same collection is scanned for every page, so its cursor is rewound first.
				listofFilesSkipped.resetIndex();				
				while(listofFilesSkipped.hasMoreElements())
				{					
					IFileSystemElement obj =listofFilesSkipped.nextElement();					
					string pageName=mmPage.FileSystemElement.FullyQualifiedName;
					// Names match ignoring case. A listed page is still written if it is added or
					// new, so only existing pages can be skipped.
					if (obj.FullyQualifiedName.ToUpper().Equals(pageName.ToUpper()) && !ssState.Added && !ssState.New)						
					{						
						return true;
					}					
				}
			}	
			return false;
		}					
	}

	/// <summary>
	/// Writes server pages as Rose classes, adding their functions as operations and their built
	/// client page as a nested class.
	/// </summary>
	public class WmServerPage: WmPage , IServerPageWriter
	{	
		public WmServerPage() : base()
		{			 
		}				
		
		public virtual IRTEClass addServerPage(IRTEPackage rootPackage,IServerPage mmServerPage)
		{		
			// A separate WmPage instance creates the class; buildFunctions then runs on this
			// instance.
			IPageWriter wmPage = new WmPage();
			IRTEClass rteServerPage=wmPage.addPage(rootPackage,mmServerPage);
			buildFunctions(rteServerPage,mmServerPage);						
			return rteServerPage;			
		}

		public virtual IRTEClass addBuiltpage(IClientPage mmClientpage,IRTEClass rteServerpage)
		{			
			// A missing built page yields null.
			if (mmClientpage != null)
			{
				IPageWriter wmpage=new WmPage();								
				IRTEClass builtclientpg=null;
				SynchronizeState ss=mmClientpage.getSynchronizeState();
				// Changed and unchanged built pages reuse their existing Rose class. A state that
				// is none of changed, unchanged, added or new returns null.
				if (ss.Changed || ss.Unchanged)
				{
					builtclientpg=(IRTEClass)mmClientpage.RTEItem;					
				}
				else if (ss.Added || ss.New)
				{
					// New built pages become a nested class of the server page, stereotyped Client
					// Page and joined to it by a Build association.
					string builtPageName = WebModelerFactory.Instance.WmUtilities.getBuiltPageName(rteServerpage);
					builtclientpg=rteServerpage.addNestedClass(builtPageName);				
					builtclientpg.Stereotype="Client Page";							
					IRTEAssociation rteserverpageassociation=rteServerpage.addAssociation(builtclientpg);
					rteserverpageassociation.Stereotype="Build";					
					wmpage.setTagValues(builtclientpg,mmClientpage);
				}
				return builtclientpg;				
			}
			return null;
		}

		public virtual void buildFunctions(IRTEClass rteClass,IServerPage Serverpage)
		{												
			IFunctionCollection function=Serverpage.AllFunctions;
			while(function.hasMoreElements())
			{
				IFunction Wmfunction=function.nextElement();												
				// Null entries are skipped.
				if (Wmfunction!=null)
				{
					IRTEOperation rteOperation=null;
					SynchronizeState synchState= Wmfunction.getSynchronizeState();
					// Deleted functions remove the operation named by their linked Rose item, so
					// RTEItem must be set.
					if ( synchState.Deleted )
					{							
						rteOperation = (IRTEOperation) Wmfunction.RTEItem;
						rteClass.removeOperation(rteOperation.Name);
					}
					else if (synchState.Added || synchState.New ||synchState.Changed )
					{	
						// Changed functions reuse the linked operation; added or new ones get a
						// fresh operation named after the function.
						if ( synchState.Changed )
						{
							rteOperation = (IRTEOperation) Wmfunction.RTEItem;
						}
						else
						{
							rteOperation=rteClass.addOperation(Wmfunction.getName());						
						}
						rteOperation.ReturnType=Wmfunction.ReturnType;
						IVisibility visibility =Wmfunction.Visibility;						
						// Visibility maps to codes 1 private, 2 protected, 3 public and 4 friend.
						// Any other value leaves the operation's visibility as it was.
						if (Visibility.PrivateVisibility == visibility)
							rteOperation.setVisibility(1);
						else if (Visibility.ProtectedVisibility == visibility)
							rteOperation.setVisibility(2);
						else if (Visibility.PublicVisibility == visibility)
							rteOperation.setVisibility(3);
						else if (Visibility.FriendVisibility == visibility)
							rteOperation.setVisibility(4);
						// Old tags are cleared before the function's token data is copied, so
						// tokens that were removed do not linger.
						rteOperation.resetTagValues();
						setTagValues(rteOperation,Wmfunction);						
						buildFunctionParameters(rteOperation,Wmfunction);																						
					}
					else if ( synchState.Unchanged ) 
					{
						// Unchanged functions keep their operation but still have their parameters
						// re-synced.
						rteOperation = (IRTEOperation) Wmfunction.RTEItem;
						buildFunctionParameters(rteOperation,Wmfunction);																						
					}
				}				
			}																
		}

		public virtual void buildFunctionParameters(IRTEOperation rteOperation,IFunction mmFunction)
		{				
			// A null operation or function does nothing.
			if (rteOperation != null && null!=mmFunction)
			{
				IParameterCollection parameterColl=mmFunction.AllParameters;
				// Rewound so every call walks all parameters from the start.
				parameterColl.resetIndex();
				// index is a 0-based slot into paramArr, while removeParameter and addParameter
				// take 1-based positions.
				short index=0;
				IRTEParameter[] paramArr=rteOperation.Parameters;
				while(parameterColl.hasMoreElements())
				{
					IParameter parameter=parameterColl.nextElement();					
				
					IRTEParameter rteparamater=null;
					// Take Rose parameters x,y and metamodel parameters x (kept), y (deleted), z
					// (new). x overwrites slot 0 and index becomes 1. y removes position 2 and
					// paramArr shrinks to [x] without advancing index. z finds index 1 >= 1 and is
					// added at position 2, and index becomes 2.
					if (parameter.getSynchronizeState().Deleted)
					{
						rteOperation.removeParameter((short)(index+1));
						// Re-read after removal so the length check sees the shorter array. index
						// is not advanced because later parameters shift down.
						paramArr=rteOperation.Parameters;
					}
					else if (index>=paramArr.Length)
					{
						// The assignment inside the call both passes position index+1 and advances
						// index. paramArr is not re-read, and index stays at or past its end, so
						// later parameters also take this branch.
						rteparamater=rteOperation.addParameter(parameter.getName(),parameter.Type,"",index=(short)(index+1));					
					}
					else
					{						
						// Existing slots are overwritten in order with the metamodel name and
						// type.
						rteparamater=paramArr[index++];
						rteparamater.Name=parameter.getName();						
						rteparamater.Type=parameter.Type;																																
					}
				}				
			}																														
		}		
	
		/// <summary>
		/// Copies each token of the function into a Web Modeler tag on the operation.
		/// </summary>
		public static void setTagValues(IRTEOperation rteOperation,IFunction mmFunction)
		{			
			ITokenData tokenData = mmFunction.TokenData;
			if (tokenData != null)
			{
				string [] keys=tokenData.Keys;
				foreach (string key in keys)
				{
					string tagValue=tokenData.getValueByKey(key);				
					rteOperation.setTagValue("Web Modeler","",key,tagValue);
				}
			}
		}
	}	

	/// <summary>
	/// Creates, reuses and tags the Rose packages that represent virtual directories.
	/// </summary>
	public class WmVirtualRootWriter :IVirtualRootWriter
	{				
		public virtual IRTEPackage addVirtualRoot(IVirtualDirectory virtualdirectory, IRTEFacade facade)
		{			
			IRTEPackage virtualRootPackage = null;
			SynchronizeState ss= virtualdirectory.getSynchronizeState();

			// Changed directories reuse their package and refresh its tags, and unchanged ones
			// reuse it as is. Any other state returns null.
			if (ss.Changed)
			{
				virtualRootPackage=(IRTEPackage)virtualdirectory.RTEItem;				
				setTagvalues(virtualdirectory,virtualRootPackage);		
			}			
			else if (ss.Unchanged)
			{				
				virtualRootPackage=(IRTEPackage)virtualdirectory.RTEItem;
			}						
			else if (ss.Added || ss.New)
			{			
				string name=virtualdirectory.getName();	
				// New directories get a unique name, which is written back to the metamodel so the
				// package and its tags use it.
				name=WebModelerFactory.Instance.WmUtilities.getUniqueVirtualRootName(name);								
				virtualdirectory.setName(name);
				IRTEPackage rootPackage =facade.RootPackage;
				return addVirtualRoot(virtualdirectory,facade,rootPackage);
			}						
			return  virtualRootPackage;			
		}
		
		public virtual IRTEPackage addVirtualRoot(IVirtualDirectory virtualDirectory,IRTEFacade facade,IRTEPackage parent)
		{					 			
			// Uniqueness is checked again here, so this overload can also be called directly with
			// any parent.
			string virtualDirName = WebModelerFactory.Instance.WmUtilities.getUniqueVirtualRootName(virtualDirectory.getName());
			if (virtualDirName.CompareTo(virtualDirectory.getName())!=0)
			{
				virtualDirectory.setName(virtualDirName);
			}			
			IRTEPackage virtualRootPackage=parent.addPackage(virtualDirName);			
			virtualRootPackage.Stereotype="Virtual Directory";							
			setTagvalues(virtualDirectory,virtualRootPackage);			
			return virtualRootPackage;
		}

		public virtual void deleteVirtualRoot(IVirtualDirectory virtualdirectory,IRTEFacade facade)
		{
			 IRTEPackage virtualRootPackage=(IRTEPackage)virtualdirectory.RTEItem;
		}		

		public virtual void setTagvalues(IVirtualDirectory virtualdir, IRTEPackage rtePackage)
		{
			ITokenData tokenData = virtualdir.TokenData;			
			// Token data is copied first as Web Modeler tags.
			if (tokenData != null)
			{
				string [] keys=tokenData.Keys;
				foreach (string key in keys)
				{
					string value1=tokenData.getValueByKey(key);										
					rtePackage.setTagValue("Web Modeler",
						"Virtual Directory Tagged Value Set",
						key,
						value1);
				}
			}												
			string platformName="";
			// Any platform that is not JSP is tagged Asp.
			if (virtualdir.Platform.isType("jsp"))
			{
				platformName = "Jsp";
			}
			else
			{
				platformName ="Asp";				
			}
			// Four fixed tags are written after the token data: physical location, server URL,
			// platform and directory name.
			rtePackage.setTagValue("Web Modeler",
				"Virtual Directory Tagged Value Set",
				WebModelerAddin.VirtualRoot.TAGVALUEDEFINITIONS[WebModelerAddin.VirtualRoot.VIRTUALDIRECTORYLOCATION],
				virtualdir.PhysicalLocation);
			rtePackage.setTagValue("Web Modeler",
				"Virtual Directory Tagged Value Set",
				WebModelerAddin.VirtualRoot.TAGVALUEDEFINITIONS[WebModelerAddin.VirtualRoot.URLNAME],
				virtualdir.ServerURL);
			rtePackage.setTagValue("Web Modeler",
				"Virtual Directory Tagged Value Set",
				WebModelerAddin.VirtualRoot.TAGVALUEDEFINITIONS[WebModelerAddin.VirtualRoot.PLATFORM],
				platformName);
			rtePackage.setTagValue("Web Modeler",
				"Virtual Directory Tagged Value Set",
				WebModelerAddin.VirtualRoot.TAGVALUEDEFINITIONS[WebModelerAddin.VirtualRoot.VIRTUALDIRECTORYNAME],
				virtualdir.getName());										
		}						
	}			
}
