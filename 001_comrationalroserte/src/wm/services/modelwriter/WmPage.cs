/*
 * Writes web pages and their relations from the metamodel into the RTE model, driven by each
 * element's synchronize state. addPage creates, refreshes or returns the class for a page, and
 * deletePage removes it. The relation methods then take that class and add, remove or retag
 * associations for JSP bean uses, includes and forwards, and for ASP COM object uses, includes and
 * redirects. Page-to-page relations resolve their targets through IMetaModelRoseMapping.PageMap,
 * so pages should be added and mapped first. Bean and COM targets are found or created under the
 * virtual root package, and model changes raise the static Modified flag.
 */
namespace com.rational.rose.rte.wm.services.modelwriter
{
	using System;
	using IFileSystemElement = com.rational.rose.rte.common.fileSystem.IFileSystemElement;
	using SynchronizeState = com.rational.rose.rte.common.models.metaModel.SynchronizeState;
	using ITokenData = com.rational.rose.rte.common.models.storage.ITokenData;
	using IRTEAssociation = com.rational.rose.rte.common.uml.interfaces.IRTEAssociation;
	using IRTEClass = com.rational.rose.rte.common.uml.interfaces.IRTEClass;
	using IRTEComponent = com.rational.rose.rte.common.uml.interfaces.IRTEComponent;
	using IRTEFacade = com.rational.rose.rte.common.uml.interfaces.IRTEFacade;
	using IRTEItem = com.rational.rose.rte.common.uml.interfaces.IRTEItem;
	using IRTEModel = com.rational.rose.rte.common.uml.interfaces.IRTEModel;
	using IRTEPackage = com.rational.rose.rte.common.uml.interfaces.IRTEPackage;
	using IRTESubsystem = com.rational.rose.rte.common.uml.interfaces.IRTESubsystem;
	using IPersistantStorageFacade = com.rational.rose.rte.common.persistantStorage.IPersistantStorageFacade;
	using IClientPage = com.rational.rose.rte.wm.models.metaModel.classes.IClientPage;
	using IForward = com.rational.rose.rte.wm.models.metaModel.classes.IForward;
	using IForwardCollection = com.rational.rose.rte.wm.models.metaModel.classes.IForwardCollection;
	using IInclude = com.rational.rose.rte.wm.models.metaModel.classes.IInclude;
	using IIncludeCollection = com.rational.rose.rte.wm.models.metaModel.classes.IIncludeCollection;
	using IPage = com.rational.rose.rte.wm.models.metaModel.classes.IPage;
	using IServerPage = com.rational.rose.rte.wm.models.metaModel.classes.IServerPage;
	using IHtmlPage = com.rational.rose.rte.wm.models.metaModel.classes.html.IHtmlPage;
	using ILink = com.rational.rose.rte.wm.models.metaModel.classes.html.ILink;
	using IAspInclude = com.rational.rose.rte.wm.models.metaModel.classes.asp.IAspInclude;
	using IAspIncludeCollection = com.rational.rose.rte.wm.models.metaModel.classes.asp.IAspIncludeCollection;
	using IAspPage = com.rational.rose.rte.wm.models.metaModel.classes.asp.IAspPage;
	using IComObjectRelation = com.rational.rose.rte.wm.models.metaModel.classes.asp.IComObjectRelation;
	using IComObjectRelationCollection = com.rational.rose.rte.wm.models.metaModel.classes.asp.IComObjectRelationCollection;
	using IRedirect = com.rational.rose.rte.wm.models.metaModel.classes.asp.IRedirect;
	using IRedirectCollection = com.rational.rose.rte.wm.models.metaModel.classes.asp.IRedirectCollection;
	using IBeanRelation = com.rational.rose.rte.wm.models.metaModel.classes.jsp.IBeanRelation;
	using IBeanRelationCollection = com.rational.rose.rte.wm.models.metaModel.classes.jsp.IBeanRelationCollection;
	using IJspPage = com.rational.rose.rte.wm.models.metaModel.classes.jsp.IJspPage;
	using IVirtualDirectory = com.rational.rose.rte.wm.models.metaModel.components.IVirtualDirectory;
	using WebModelerAddin = com.rational.rose.rte.wm.constants.WebModelerAddin;
	using IReportingFacade = com.rational.rose.rte.common.reporting.IReportingFacade;
	using IWmUtilities = com.rational.rose.rte.wm.utility.IWmUtilities;
	using Utilities = com.rational.rose.rte.common.utility.Utilities;
	
    public class WmPage : IPageWriter
    {
        private void  InitBlock()
        {
            // Called from the constructor. wmUtilities supplies default class names, file name
            // write-back and the synch option that gates edits to existing elements.
            wmUtilities = WebModelerFactory.Instance.WmUtilities;
        }

        /// <summary>
        /// Assigned by buildBeanRelationship, buildCOMObjectRelationship and addCoClassToPackage.
        /// getRTEJavaClassFromTokeData passes it to getComponent without assigning it, so that
        /// method must run after one of these has set the field.
        /// </summary>
        private IRTEFacade facade;
        internal IWmUtilities wmUtilities;

        public WmPage()
        {
            InitBlock();
        }

        /// <summary>
        /// Delete the associate Rose class & its assoications if it still exists.
        /// </summary>
        /// <param name="rootPackage"> the rose model package the class is removed from
        /// </param>
        /// <param name="mmPage"> the metamodel page interface.
        /// </param>
        public virtual void  deletePage(IRTEPackage rootPackage, IPage mmPage)
        {
            // The flag is raised before the synch option is read, so it is set even when the
            // option leaves the class in place.
            Modified.setModified(true);
            IRTEClass rteClass = (IRTEClass) mmPage.RTEItem;
            bool rteSynchOption = wmUtilities.getRteSynchOptionValue(rteClass);
            if (rteSynchOption)
                rootPackage.removeClass((IRTEClass) mmPage.RTEItem);
        }

        /// <summary>
        /// Adds or updates the Rose class for the corresponding page and returns it.
        /// </summary>
        /// <param name="rootPackage"> rose model package to add the class to
        /// </param>
        /// <param name="mmPage"> page
        /// </param>
        /// <returns> the Rose class of the page
        /// </returns>
        public virtual IRTEClass addPage(IRTEPackage rootPackage, IPage mmPage)
        {
            IRTEClass rteClass = null;
            // The outcome follows the page's state. Changed refreshes tags on the existing class,
            // Unchanged returns it as is, and Added and New create a class. A state that matches
            // none of these, such as a deleted page, leaves rteClass null, and null is returned.
            SynchronizeState synchState = mmPage.getSynchronizeState();
            if (synchState.Changed)
            {
                Modified.setModified(true);
                rteClass = (IRTEClass) mmPage.RTEItem;
                bool rteSynchOption = wmUtilities.getRteSynchOptionValue(rteClass);
                // Tags are reset and rewritten only when the synch option for the existing class
                // allows edits; otherwise the class is returned as it was.
                if (rteSynchOption)
                {
                    rteClass.resetTagValues();
                    setTagValues(rteClass, mmPage);
                }
            }
            else if (synchState.Unchanged)
            {
                rteClass = (IRTEClass) mmPage.RTEItem;
            }
            else if (synchState.Added || synchState.New)
            {
                Modified.setModified(true);
                // An Added page has a file, so its class name is derived from the file's fully
                // qualified name. A New page has no file and gets a generated default name from
                // the package, chosen by page kind.
                System.String defaultClassName = "";
                IFileSystemElement fileSystemElement = null;
                if (synchState.Added)
                {
                    fileSystemElement = mmPage.FileSystemElement;
                    defaultClassName = wmUtilities.getDefaultClassNameFromFullyQualifiedFileName(fileSystemElement.FullyQualifiedName);
                }
                else
                {
                    if (mmPage is IServerPage) {
                        defaultClassName = wmUtilities.getDefaultServerPageName(rootPackage);
                    } else {
                        defaultClassName = wmUtilities.getDefaultClientPageName(rootPackage);
                    }
                }
                rteClass = rootPackage.addClass(defaultClassName);
                // The stereotype follows the page type, not its state: any IServerPage becomes
                // "Server Page" and every other page "Client Page".
                if (mmPage is IServerPage) {
                    rteClass.Stereotype = "Server Page";
                } else {
                    rteClass.Stereotype = "Client Page";
                }
                setTagValues(rteClass, mmPage);
                // Only Added pages write their unqualified file name back, reusing
                // fileSystemElement from above. For New pages that variable is still null, and
                // this step is skipped.
                if (synchState.Added)
                {
                    wmUtilities.writeFileNameBackToRoseGivenUnqualifiedFileName(rteClass, fileSystemElement.Name);
                }
            }
            return rteClass;
        }

        /// <summary>
        /// Chooses both the tag set name and the token source by page kind. Client pages read token
        /// data from the body returned by createBody(), and other pages from the page itself. Each
        /// pair is then written under that set name; null data writes nothing.
        /// </summary>
        public virtual void  setTagValues(IRTEClass rtePage, IPage mmPage)
        {
            System.String tokenSetName = "";
            ITokenData data;
            if (mmPage is IClientPage)
            {
                tokenSetName = "Client Page Tagged Value Set";
                // An IClientPage is cast to IHtmlPage here, so a client page that is not also an
                // HTML page throws InvalidCastException.
                data = ((IHtmlPage) mmPage).createBody().TokenData;
            }
            else
            {
                tokenSetName = "Server Page Tagged Value Set";
                data = mmPage.TokenData;
            }
            if (data != null)
            {
                System.String[] keys = data.Keys;
                for (int i = 0; i < keys.Length; i++)
                {
                    System.String key = keys[i];
                    System.String value_Renamed = data.getValueByKey(keys[i]);
                    rtePage.setTagValue("Web Modeler", tokenSetName, key, value_Renamed);
                }
            }
        }

        /// <summary>
        /// Writes the bean relations of the page as associations.
        /// </summary>
        public virtual void  buildBeanRelationship(IRTEPackage virtualRootPackage, IVirtualDirectory virtualDir, IRTEClass rteClass, IJspPage mmPage)
        {
            IBeanRelationCollection beanRelations = mmPage.AllBeanRelations;
            facade = WebModelerFactory.Instance.RTEFacade;
            // Each bean relation is handled by its own state. Deleted removes its association, and
            // Added, New and Changed build one. Relations in any other state are left alone and do
            // not raise the Modified flag.
            while (beanRelations.hasMoreElements())
            {
                bool rteSynchOption = true;
                IBeanRelation beanRelation = beanRelations.nextElement();
                ITokenData data = beanRelation.TokenData;
                SynchronizeState synchState = beanRelation.getSynchronizeState();
                if (synchState.Deleted)
                {
                    Modified.setModified(true);
                    deleteUseComponenetRelation(rteClass, beanRelation);
                }
                else if (synchState.Added || synchState.New || synchState.Changed)
                {
                    Modified.setModified(true);
                    // A Changed relation first drops its old association, so the new one built
                    // below reflects the current token data.
                    if (synchState.Changed)
                    {
                        deleteUseComponenetRelation(rteClass, beanRelation);
                    }
                    if (rteSynchOption)
                    {
                        // Resolution returns null when no bean name is found. A null bean class or
                        // a Null page class means no association is written, although Modified is
                        // already set.
                        IRTEClass rteUsedBean = getRTEJavaClassFromTokeData(virtualRootPackage, data);
                        if (rteUsedBean != null && !rteClass.Null)
                            buildUseComponentRel(rteClass, rteUsedBean, beanRelation.TokenData, "Use Bean");
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the class that a bean token names. The name comes from the lowercased CLASS key
        /// when present, else from the lowercased TYPE key, and a Java component is built for it.
        /// If that component already has an assigned class, that class is returned. Otherwise a
        /// class is found or created under the "classes" package by the same dotted path, and the
        /// component is assigned to it.
        /// </summary>
        public virtual IRTEClass getRTEJavaClassFromTokeData(IRTEPackage virtualRootPackage, ITokenData tokendata)
        {
            IRTEClass beanClass = null;
            IRTEPackage classesPackage;
            System.String beanName = "";
            //should maintain 1 key per wmtype instead of different keys for same wmtype.
            if (tokendata.containsKey(WebModelerAddin.UseBean.TAGVALUEDEFINITIONS[WebModelerAddin.UseBean.CLASS].ToLower()))
            {
                beanName = tokendata.getValueByKey(WebModelerAddin.UseBean.TAGVALUEDEFINITIONS[WebModelerAddin.UseBean.CLASS].ToLower());
            }
            else
            {
                beanName = tokendata.getValueByKey(WebModelerAddin.UseBean.TAGVALUEDEFINITIONS[WebModelerAddin.UseBean.TYPE].ToLower());
            }
            // When the lookup yields null, no component or class is touched and null is returned.
            if (beanName != null)
            {
                // The result of removeQuotes is used as the dotted class name. For example,
                // a.b.Cart is split by getComponent and getClass into the path a, b and the name
                // Cart.
                System.String javaClassName = Utilities.removeQuotes(beanName);
                IRTEComponent underlyingJavaComponent = getComponent(facade, javaClassName);
                IRTEClass underlyingClass = underlyingJavaComponent.FirstAssignedClass;
                // Both a C# null and a Null wrapper count as having no class, and either leads to
                // building one under "classes".
                if (underlyingClass == null || underlyingClass.Null)
                {
                    classesPackage = virtualRootPackage.getPackage("classes");
                    // The "classes" package is looked up first and only added when missing, so all
                    // resolved beans without a class share one package.
                    if (classesPackage == null || classesPackage.Null)
                    {
                        classesPackage = virtualRootPackage.addPackage("classes");
                    }
                    beanClass = getClass(classesPackage, javaClassName);
                    if (beanClass != null)
                    {
                        // Assigning the component links the new or found class to the module, so
                        // the next lookup for the same name takes the FirstAssignedClass branch.
                        beanClass.addComponent(underlyingJavaComponent);
                    }
                }
                else
                {
                    beanClass = underlyingClass;
                }
            }
            return beanClass;
        }

        /// <summary>
        /// Creates an association from the page class to the used class and gives it the stereotype
        /// passed by the caller. Its tags are then reset, and the relation's token pairs are copied
        /// into the unnamed tag set via setTagvalue.
        /// </summary>
        public virtual void  buildUseComponentRel(IRTEClass roseClass, IRTEClass javaClass, ITokenData tokendata, System.String stereotype)
        {
            IRTEAssociation rteRelation = roseClass.addAssociation(javaClass);
            rteRelation.Stereotype = stereotype;
            rteRelation.resetTagValues();
            setTagvalue(tokendata, rteRelation);
        }

        public virtual void  deleteUseComponenetRelation(IRTEClass rteClass, IBeanRelation beanRelation)
        {
            // The association comes from the relation's own RTEItem rather than from a link. A
            // Null wrapper is skipped, so a relation with no association removes nothing.
            IRTEAssociation rteRelation = (IRTEAssociation) beanRelation.RTEItem;
            if (!rteRelation.Null)
            {
                rteClass.removeAssociation(rteRelation.UniqueId);
            }
        }

        /// <summary>
        /// Writes the include relations of the page as associations.
        /// </summary>
        public virtual void  addIncludeRel(IMetaModelRoseMapping mapping, IRTEClass rteClass, IJspPage page)
        {
            // Unlike anchors, an include's deletion is read from the include's own state; the
            // link's state only decides between re-adding and retagging. Includes or links that
            // are null are skipped without a report.
            IIncludeCollection includeRelations = page.AllIncludes;
            // first initialize ReportingFacade
            IReportingFacade reportingFacade = WebModelerFactory.Instance.ReportingFacade;
            while (includeRelations.hasMoreElements())
            {
                bool rteSynchOption = true;
                IInclude includeRelation = includeRelations.nextElement();
                if (includeRelation != null)
                {
                    ILink link = includeRelation.Link;
                    // Let us find out if the RTE association requires removal, addition of change

                    IRTEAssociation rteRelation = null;
                    if (link != null)
                    {
                        SynchronizeState includeSynchState = includeRelation.getSynchronizeState();
                        SynchronizeState linkSynchState = link.getSynchronizeState();
                        // A deleted include removes the association stored on its link, whatever
                        // state the link is in.
                        if (includeSynchState.Deleted)
                        {
                            Modified.setModified(true);
                            rteRelation = (IRTEAssociation) link.RTEItem;
                            rteSynchOption = wmUtilities.getRteSynchOptionValue(rteRelation);
                            if (rteSynchOption)
                            {
                                rteClass.removeAssociation(rteRelation.UniqueId);
                            }
                        }
                        else
                        {
                            IPage target = link.Target;
                            // An Added, New or Changed link is re-added. A Changed link first has
                            // its old association removed, and if the synch option refuses that
                            // removal it also refuses the re-add below.
                            if (linkSynchState.Added || linkSynchState.New || linkSynchState.Changed)
                            {
                                Modified.setModified(true);
                                if (linkSynchState.Changed)
                                {
                                    rteRelation = (IRTEAssociation) link.RTEItem;
                                    rteSynchOption = wmUtilities.getRteSynchOptionValue(rteRelation);
                                    if (rteSynchOption)
                                    {
                                        rteClass.removeAssociation(rteRelation.UniqueId);
                                    }
                                }
                                
                                // The ContainsKey check guards the lookup: a target page that was
                                // never mapped gets no association, while the Modified flag has
                                // already been raised.
                                if (mapping.PageMap.ContainsKey(target) == true)
                                {
                                    if (rteSynchOption)
                                    {
                                        IRTEClass roseClass = (IRTEClass) mapping.getPage(target);
                                        rteRelation = rteClass.addAssociation(roseClass);
                                        rteRelation.Stereotype = "Include";
                                        System.String includeType = includeRelation.IncludeType.IncludeKey;
                                        // On this add path the tags are reset before writing, as
                                        // in buildUseComponentRel.
                                        rteRelation.resetTagValues();
                                        setTagvalue(includeRelation.TokenData, rteRelation);
                                    }
                                }
                            }
                            else if (includeSynchState.Changed && linkSynchState.Unchanged)
                            {
                                if (rteSynchOption)
                                {
                                    rteRelation = (IRTEAssociation) link.RTEItem;
                                    rteSynchOption = wmUtilities.getRteSynchOptionValue(rteRelation);
                                    if (rteSynchOption)
                                    {
                                        rteRelation.resetTagValues();
                                        setTagvalue(includeRelation.TokenData, rteRelation);
                                    }
                                }
                            }
                            // Let us report when an include is being processed
                            reportingFacade.reportNonLocalizedDebugStatus(this, "Writing to Rose - Include " + page.getName() + " & " + target.getName());
                        }
                    }
                }
            }
        }

        public virtual void  addForwardRel(IMetaModelRoseMapping mapping, IRTEClass rteClass, IJspPage page)
        {
            // Follows the same flow as addIncludeRel for forwards: the forward's own state decides
            // deletion, and the link's state decides between re-adding and retagging.
            IForwardCollection forwards = page.AllForwards;
            // first initialize IReportingFacade
            IReportingFacade reportingFacade = WebModelerFactory.Instance.ReportingFacade;
            while (forwards.hasMoreElements())
            {
                bool rteSynchOption = true;
                IForward forward = forwards.nextElement();
                if (forward != null)
                {
                    ILink link = forward.Link;
                    // Let us find out if the RTE association requires removal, addition of change
                    IRTEAssociation rteRelation = null;
                    if (link != null)
                    {
                        SynchronizeState forwardSynchState = forward.getSynchronizeState();
                        SynchronizeState linkSynchState = link.getSynchronizeState();
                        if (forwardSynchState.Deleted)
                        {
                            Modified.setModified(true);
                            rteRelation = (IRTEAssociation) link.RTEItem;
                            rteSynchOption = wmUtilities.getRteSynchOptionValue(rteRelation);
                            if (rteSynchOption)
                            {
                                rteClass.removeAssociation(rteRelation.UniqueId);
                            }
                        }
                        else
                        {
                            IPage target = link.Target;
                            if (linkSynchState.Added || linkSynchState.New || linkSynchState.Changed)
                            {
                                Modified.setModified(true);
                                if (linkSynchState.Changed)
                                {
                                    rteRelation = (IRTEAssociation) link.RTEItem;
                                    rteSynchOption = wmUtilities.getRteSynchOptionValue(rteRelation);
                                    if (rteSynchOption)
                                    {
                                        rteClass.removeAssociation(rteRelation.UniqueId);
                                    }
                                }
                                if (mapping.PageMap.ContainsKey(target) == true)
                                {
                                    if (rteSynchOption)
                                    {
                                        IRTEClass roseClass = (IRTEClass) mapping.getPage(target);
                                        rteRelation = rteClass.addAssociation(roseClass);
                                        rteRelation.Stereotype = "Forward";
                                        // On this add path the tags are written without a reset
                                        // first, unlike addIncludeRel.
                                        setTagvalue(forward.TokenData, rteRelation);
                                    }
                                }
                            }
                            else if (forwardSynchState.Changed && linkSynchState.Unchanged)
                            {
                                rteRelation = (IRTEAssociation) link.RTEItem;
                                rteSynchOption = wmUtilities.getRteSynchOptionValue(rteRelation);
                                if (rteSynchOption)
                                {
                                    rteRelation.resetTagValues();
                                    setTagvalue(forward.TokenData, rteRelation);
                                }
                            }
                            // Let us report when a forward is being processed
                            reportingFacade.reportNonLocalizedDebugStatus(this, "Writing to Rose - Forward " + page.getName() + " & " + target.getName());
                        }
                    }
                }
            }
        }

        public virtual void  buildCOMObjectRelationship(IRTEPackage virtualRootPackage, IVirtualDirectory virtualDir, IRTEClass rteClass, IAspPage mmPage)
        {
            // Handles COM object relations like bean relations but with no synch-option check. A
            // Deleted relation's association is removed if it is not Null, and a Changed one is
            // removed and rebuilt. Added and New relations are built with the stereotype "Use COM
            // Object", and other states are left alone.
            IComObjectRelationCollection comObjectRelations = mmPage.AllComObjectRelations;
            facade = WebModelerFactory.Instance.RTEFacade;
            IRTEAssociation rteRelation = null;
            while (comObjectRelations.hasMoreElements())
            {
                IComObjectRelation comObjectRelation = comObjectRelations.nextElement();
                ITokenData data = comObjectRelation.TokenData;
                SynchronizeState synchState = comObjectRelation.getSynchronizeState();
                if (synchState.Deleted)
                {
                    Modified.setModified(true);
                    // The association comes from the relation's own RTEItem, not from a link, and
                    // a Null wrapper is skipped.
                    rteRelation = (IRTEAssociation) comObjectRelation.RTEItem;
                    if (!rteRelation.Null)
                    {
                        rteClass.removeAssociation(rteRelation.UniqueId);
                    }
                }
                else if (synchState.Added || synchState.New || synchState.Changed)
                {
                    Modified.setModified(true);
                    if (synchState.Changed)
                    {
                        rteRelation = (IRTEAssociation) comObjectRelation.RTEItem;
                        if (!rteRelation.Null)
                        {
                            rteClass.removeAssociation(rteRelation.UniqueId);
                        }
                    }
                    // The coclass is null when the token data has no ProgID key, and then no
                    // association is added.
                    IRTEClass rteComObj = getRTECoClassFromTokeData(virtualRootPackage, data);
                    if (!rteClass.Null && rteComObj != null)
                        buildUseComponentRel(rteClass, rteComObj, comObjectRelation.TokenData, "Use COM Object");
                }
            }
        }

        /// <summary>
        /// Resolves a COM coclass from the ProgID in the token data. The ProgID from removeQuotes
        /// is mapped to a CLSID through persistent storage, and the model is searched for a coclass
        /// with that CLSID. When none is found, a coclass named after the ProgID is added to the
        /// "COM Objects" package. When a CLSID is known, it is written to the class's "uuid"
        /// property under "COM".
        /// </summary>
        public virtual IRTEClass getRTECoClassFromTokeData(IRTEPackage virtualRootPackage, ITokenData tokendata)
        {
            IRTEClass coClassForProgID = null;
            System.String progID = null;
            System.String comString = "COM";
            System.String uuid = "uuid";
            // This local hides the wmUtilities field; both are read from
            // WebModelerFactory.Instance.WmUtilities.
            IWmUtilities wmUtilities = WebModelerFactory.Instance.WmUtilities;
            IPersistantStorageFacade persistantStorageFacade = WebModelerFactory.Instance.PersistantStorageFacade;
            // The ProgID key is looked up as it stands, without lowercasing, unlike the
            // bean keys.
            if (tokendata.containsKey(WebModelerAddin.UseComObject.TAGVALUEDEFINITIONS[WebModelerAddin.UseComObject.PROGID]))
            {
                progID = tokendata.getValueByKey(WebModelerAddin.UseComObject.TAGVALUEDEFINITIONS[WebModelerAddin.UseComObject.PROGID]);
            }
            // Without a ProgID key, progID stays null and the method returns null without touching
            // the model.
            if (progID != null)
            {
                System.String comProgID = Utilities.removeQuotes(progID);
                // The CLSID is looked up for the ProgID without its quotes.
                System.String clsid = persistantStorageFacade.getClsidFromProgId(comProgID);
                IRTEModel model = virtualRootPackage.getModel();
                coClassForProgID = wmUtilities.findCoclassByCLSID(clsid, model);
                // Only a C# null from the search triggers creation by name.
                if (coClassForProgID == null)
                {
                    coClassForProgID = addCoClassToPackage(virtualRootPackage, comProgID);
                }
                // A null CLSID still lets the class be found or created by name; it just gets no
                // uuid property.
                if (clsid != null)
                {
                    coClassForProgID.setPropertyValue(comString, uuid, clsid);
                }
            }
            return coClassForProgID;
        }

        /// <summary>
        /// Finds or creates a class named coClassName in the "COM Objects" package under the
        /// virtual root, adding the package if it is Null, and stereotypes it "coclass".
        /// </summary>
        public virtual IRTEClass addCoClassToPackage(IRTEPackage virtualRootPackage, System.String coClassName)
        {
            IRTEPackage comPackage;
            System.String comLanguage = "COM";
            System.String comPackageName = "COM Objects";
            System.String coclassStr = "coclass";
            comPackage = virtualRootPackage.getPackage(comPackageName);
            if (comPackage.Null)
            {
                comPackage = virtualRootPackage.addPackage(comPackageName);
            }
            // This also sets the facade field that getComponent later receives.
            facade = WebModelerFactory.Instance.RTEFacade;
            // The facade's default language is saved, switched to "COM" around the lookup and add,
            // and then restored. The class is therefore looked up and created while COM is the
            // default, and later classes use the previous language.
            System.String defaultLang = facade.DefaultLanguage;
            facade.DefaultLanguage = comLanguage;
            IRTEClass coClassForProgID = comPackage.getClass(coClassName);
            if (coClassForProgID.Null)
            {
                coClassForProgID = comPackage.addClass(coClassName);
            }
            // The stereotype is set on found and new classes alike.
            coClassForProgID.Stereotype = coclassStr;
            facade.DefaultLanguage = defaultLang;
            return coClassForProgID;
        }

        public virtual void  addAspIncludeRel(IMetaModelRoseMapping mapping, IRTEClass rteClass, IAspPage page)
        {
            // ASP counterpart of addIncludeRel: IAspInclude relations get the same state handling
            // and the "Include" stereotype, but the add path writes tags without a reset.
            IAspIncludeCollection includeRelations = page.AllIncludes;
            // first initialize ReportingFacade
            IReportingFacade reportingFacade = WebModelerFactory.Instance.ReportingFacade;
            while (includeRelations.hasMoreElements())
            {
                bool rteSynchOption = true;
                IAspInclude includeRelation = includeRelations.nextElement();
                if (includeRelation != null)
                {
                    ILink link = includeRelation.Link;
                    // Let us find out if the RTE association requires removal, addition of change

                    IRTEAssociation rteRelation = null;
                    if (link != null)
                    {
                        SynchronizeState includeSynchState = includeRelation.getSynchronizeState();
                        SynchronizeState linkSynchState = link.getSynchronizeState();
                        // A deleted include removes the association stored on its link, whatever
                        // state the link is in.
                        if (includeSynchState.Deleted)
                        {
                            Modified.setModified(true);
                            rteRelation = (IRTEAssociation) link.RTEItem;
                            rteSynchOption = wmUtilities.getRteSynchOptionValue(rteRelation);
                            if (rteSynchOption)
                            {
                                rteClass.removeAssociation(rteRelation.UniqueId);
                            }
                        }
                        else
                        {
                            IPage target = link.Target;
                            if (linkSynchState.Added || linkSynchState.New || linkSynchState.Changed)
                            {
                                Modified.setModified(true);
                                if (linkSynchState.Changed)
                                {
                                    rteRelation = (IRTEAssociation) link.RTEItem;
                                    rteSynchOption = wmUtilities.getRteSynchOptionValue(rteRelation);
                                    if (rteSynchOption)
                                    {
                                        rteClass.removeAssociation(rteRelation.UniqueId);
                                    }
                                }
                                if (mapping.PageMap.ContainsKey(target) == true)
                                {
                                    if (rteSynchOption)
                                    {
                                        IRTEClass roseClass = (IRTEClass) mapping.getPage(target);
                                        rteRelation = rteClass.addAssociation(roseClass);
                                        rteRelation.Stereotype = "Include";
                                        setTagvalue(includeRelation.TokenData, rteRelation);
                                    }
                                }
                            }
                            else if (includeSynchState.Changed && linkSynchState.Unchanged)
                            {
                                rteRelation = (IRTEAssociation) link.RTEItem;
                                rteSynchOption = wmUtilities.getRteSynchOptionValue(rteRelation);
                                if (rteSynchOption)
                                {
                                    rteRelation.resetTagValues();
                                    setTagvalue(includeRelation.TokenData, rteRelation);
                                }
                            }
                            // Let us report when an include is being processed
                            reportingFacade.reportNonLocalizedDebugStatus(this, "Writing to Rose - Include " + page.getName() + " & " + target.getName());
                        }
                    }
                }
            }
        }

        public virtual void  addRedirectRel(IMetaModelRoseMapping mapping, IRTEClass rteClass, IAspPage page)
        {
            // Same flow for redirects, stereotyped "Redirect"; here the synch option and the
            // mapping check share one condition.
            IRedirectCollection redirects = page.AllRedirects;
            // first initialize ReportingFacade
            IReportingFacade reportingFacade = WebModelerFactory.Instance.ReportingFacade;
            while (redirects.hasMoreElements())
            {
                bool rteSynchOption = true;
                IRedirect redirect = redirects.nextElement();
                if (redirect != null)
                {
                    ILink link = redirect.Link;
                    // Let us find out if the RTE association requires removal, addition of change

                    IRTEAssociation rteRelation = null;
                    if (link != null)
                    {
                        SynchronizeState redirectSynchState = redirect.getSynchronizeState();
                        SynchronizeState linkSynchState = link.getSynchronizeState();
                        if (redirectSynchState.Deleted)
                        {
                            Modified.setModified(true);
                            rteRelation = (IRTEAssociation) link.RTEItem;
                            rteSynchOption = wmUtilities.getRteSynchOptionValue(rteRelation);
                            if (rteSynchOption)
                            {
                                rteClass.removeAssociation(rteRelation.UniqueId);
                            }
                        }
                        else
                        {
                            IPage target = link.Target;
                            if (linkSynchState.Added || linkSynchState.New || linkSynchState.Changed)
                            {
                                Modified.setModified(true);
                                if (linkSynchState.Changed)
                                {
                                    rteRelation = (IRTEAssociation) link.RTEItem;
                                    rteSynchOption = wmUtilities.getRteSynchOptionValue(rteRelation);
                                    if (rteSynchOption)
                                    {
                                        rteClass.removeAssociation(rteRelation.UniqueId);
                                    }
                                }
                                // Both must hold: a Changed link whose removal was refused by the
                                // synch option is not re-added, and an unmapped target gets no
                                // association.
                                if (rteSynchOption && mapping.PageMap.ContainsKey(target) == true)
                                {
                                    IRTEClass roseClass = (IRTEClass) mapping.getPage(target);
                                    rteRelation = rteClass.addAssociation(roseClass);
                                    rteRelation.Stereotype = "Redirect";
                                    setTagvalue(redirect.TokenData, rteRelation);
                                }
                            }
                            else if (redirectSynchState.Changed && linkSynchState.Unchanged)
                            {
                                rteRelation = (IRTEAssociation) link.RTEItem;
                                rteSynchOption = wmUtilities.getRteSynchOptionValue(rteRelation);
                                if (rteSynchOption)
                                {
                                    rteRelation.resetTagValues();
                                    setTagvalue(redirect.TokenData, rteRelation);
                                }
                            }
                            // Let us report when a redirect is being processed
                            reportingFacade.reportNonLocalizedDebugStatus(this, "Writing to Rose - Redirect " + page.getName() + " & " + target.getName());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Method to set TagValue
        /// </summary>
        public virtual void  setTagvalue(ITokenData tokendata, IRTEItem rteItem)
        {
            // Writes each token pair as a tag value under an empty tag set name. Unlike the
            // setTagValues methods, it accepts any IRTEItem. Null token data writes nothing.
            if (tokendata != null)
            {
                System.String[] keys = tokendata.Keys;
                for (int i = 0; i < keys.Length; i++)
                {
                    System.String key = keys[i];
                    System.String value_Renamed = tokendata.getValueByKey(keys[i]);
                    rteItem.setTagValue("Web Modeler", "", key, value_Renamed);
                }
            }
        }

        /// <summary>
        /// Builds the Java module for a dotted class name. The part before the last dot becomes a
        /// chain of nested subsystems under the root subsystem, and the part after it becomes the
        /// module name. For a.b.Cart, index_dot is 3, so subsystems is "a.b." and moduleName is
        /// "Cart". With no dot, index_dot is -1, the prefix is empty and the whole name is the
        /// module name.
        /// </summary>
        private IRTEComponent getComponent(IRTEFacade rtefacade, System.String path)
        {
            System.String cls = Utilities.removeQuotes(path);
            int index_dot = cls.LastIndexOf((System.Char) '.');
            // The length is index_dot + 1, so the prefix keeps its trailing dot; the tokenizer
            // splits on dots.
            System.String subsystems = cls.Substring(0, (index_dot + 1) - (0));
            System.String moduleName = cls.Substring(index_dot + 1);
            //divide the package into subsystems
            SupportClass.Tokenizer temp = new SupportClass.Tokenizer(subsystems, ".");
            System.Int32 tokennum = temp.Count;
            IRTESubsystem rteSubsystem;
            IRTESubsystem newSubsystem;
            rteSubsystem = rtefacade.RootSubsystem;
            newSubsystem = rteSubsystem;
            while (temp.HasMoreTokens())
            {
                System.String newname = temp.NextToken();
                // addSubsystem is called at each level, and its result becomes the parent of the
                // next level, so a.b yields subsystem b inside a inside the root.
                newSubsystem = newSubsystem.addSubsystem(newname);
            }
            IRTEComponent rteComponent = newSubsystem.addModule(moduleName);
            // The language is set on the returned module on every call.
            rteComponent.AssignedLanguage = "Java";
            return rteComponent;
        }

        /// <summary>
        /// Uses the same split as getComponent but walks packages below rtepackage. For a.b.Cart,
        /// the class ends up in package b inside a inside rtepackage.
        /// </summary>
        private IRTEClass getClass(IRTEPackage rtepackage, System.String path)
        {
            System.String cls = Utilities.removeQuotes(path);
            int index_dot = cls.LastIndexOf((System.Char) '.');
            System.String subpackages = cls.Substring(0, (index_dot + 1) - (0));
            System.String className = cls.Substring(index_dot + 1);
            //divide the package into subpackages
            SupportClass.Tokenizer temp = new SupportClass.Tokenizer(subpackages, ".");
            System.Int32 tokennum = temp.Count;
            IRTEPackage rtepkg;
            IRTEPackage newpkg;
            rtepkg = rtepackage;
            newpkg = rtepkg;
            while (temp.HasMoreTokens())
            {
                System.String newname = temp.NextToken();
                newpkg = newpkg.addPackage(newname);
            }
            // The class is looked up by its short name first and only added when the lookup
            // returns null or a Null wrapper.
            IRTEClass rteClass = newpkg.getClass(className);
            if (rteClass == null || rteClass.Null)
                rteClass = newpkg.addClass(className);
            return rteClass;
        }
    }
}
