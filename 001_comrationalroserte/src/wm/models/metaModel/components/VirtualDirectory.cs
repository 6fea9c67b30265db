using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.asp;
using com.rational.rose.rte.wm.models.metaModel.classes.html;
using com.rational.rose.rte.wm.models.metaModel.classes.jsp;
namespace com.rational.rose.rte.wm.models.metaModel.components {
    /// <summary>Generated from RoseWM Model
    ///  This is the "root" object of a WM tree it is
    /// also known as a Web Application.  For a full
    /// deployment story we need to understand how a
    /// Web Application would map onto file system and
    /// server.  </summary>
    public class VirtualDirectory : com.rational.rose.rte.common.models.metaModel.MetaModelElement, IVirtualDirectory {
        /// <summary>
        /// ServerURL, FileSystemElement and Platform are only set by the constructors that take
        /// them; the default constructor leaves them null.
        /// </summary>
        string m_ServerURL;
        Platform m_Platform;
        IFileSystemElement m_FileSystemElement;
        IWmComponentCollection m_Components;
        IWmMetaModel m_MetaModel;
        IClientPageCollection m_ClientPages;
        IJspPageCollection m_JspPages;
        IAspPageCollection m_AspPages;
        /// <summary>
        /// Called by every constructor so the page and component lists exist before any create
        /// method adds to them.
        /// </summary>
        private void InitBlock() {
            m_Components = new WmComponentCollection();
            m_ClientPages = new ClientPageCollection();
            m_JspPages = new JspPageCollection();
            m_AspPages = new AspPageCollection();
        }
        /// <summary> Returns the WmMetaModel tied to this virtual directory</summary>
        public virtual IWmMetaModel WmMetaModel {
            get {
                return m_MetaModel;
            }
            set {
                m_MetaModel = value;
            }
        }
        /// <summary> Returns the file system element which corresponds to
        /// this virtual directory.  It may be useful to query this
        /// object to see if it exists.  </summary>
        public virtual IFileSystemElement FileSystemElement {
            get {
                return m_FileSystemElement;
            }
            set {
                m_FileSystemElement = value;
            }
        }
        /// <summary> Returns the disk location of this item.  It cannot be changed.  The 
        /// virtual directory is an association between server locations and
        /// disk locations.  For example, when building web app components you
        /// do not what to have two entrys ('server' and 'dir') for creating assocations
        /// between the disk and these components.  'dir' is already there.  </summary>
        public virtual string PhysicalLocation {
            get {
                // An empty string, never null, is returned when no file system element is set.
                string location = "";
                if (m_FileSystemElement != null) {
                    location = m_FileSystemElement.FullyQualifiedName;
                }
                return location;
            }
        }
        /// <summary> Returns the server side platform for this virtual directory</summary>
        public virtual Platform Platform {
            get {
                return m_Platform;
            }
        }
        /// <summary> Returns the servlet alias (e.g. http://localhost:8081/jweb/ where 'jweb' is the alias.  </summary>
        public virtual string ServerURL {
            get {
                return m_ServerURL;
            }
            set {
                m_ServerURL = value;
            }
        }
        /// <summary> Sets the server side platform for this virtual directory</summary>
        public virtual Platform ServerSidePlatform {
            // A setter with no getter; Platform reads the same field.
            set {
                m_Platform = value;
            }
        }
        /// <summary> Returns all the meta model children of this item</summary>
        public override IMetaModelItemCollection MetaModelItemChildren {
            get {
                // The base children come first, then the server pages (ASP before JSP), then the
                // client pages. Components are not included.
                IMetaModelItemCollection children = base.MetaModelItemChildren;
                // Reading AllServerPages builds a new merged collection on every call.
                children.append(AllServerPages);
                children.append(AllClientPages);
                return children;
            }
        }
        /// <summary>Returns a list of asp files in the virtual directory.  </summary>
        public virtual IAspPageCollection AllAspPages {
            get {
                IAspPageCollection aspCollection = m_AspPages;
                // Rewinds the shared cursor, so any walk already in progress over the same list
                // restarts.
                aspCollection.resetIndex();
                return aspCollection;
            }
        }
        /// <summary>Returns a list of client side pages in the virtual directory.  </summary>
        public virtual IClientPageCollection AllClientPages {
            get {
                m_ClientPages.resetIndex();
                return m_ClientPages;
            }
        }
        /// <summary>Returns a list of jsp files in the virtual directory.  </summary>
        public virtual IJspPageCollection AllJspPages {
            get {
                IJspPageCollection jspCollection = m_JspPages;
                jspCollection.resetIndex();
                return jspCollection;
            }
        }
        /// <summary>Returns a list of ASP and jsp pages in the virtual directory
        /// in the order that the were added.  
        /// NOTE: For faster results call this function after you have added all the files.  
        /// </summary>
        public virtual IServerPageCollection AllServerPages {
            get {
                // A new collection is built on every read, which is why calling it after all pages
                // are added is cheaper.
                IServerPageCollection serverCollection = new ServerPageCollection();
                // ASP pages always come before JSP pages, whatever order they were created in.
                serverCollection.append(m_AspPages);
                serverCollection.append(m_JspPages);
                // Rewound so the caller starts iterating from the first page.
                serverCollection.resetIndex();
                return serverCollection;
            }
        }
        /// <summary> Returns the list of all the components within this application.  </summary>
        public virtual IWmComponentCollection AllComponents {
            get {
                m_Components.resetIndex();
                return m_Components;
            }
        }
        /// <summary>Initial a VirtualDirectory in the default state.  </summary>
        public VirtualDirectory()
            : base() {
            // Only the collections are set up; name, URL, file element and platform stay unset.
            InitBlock();
        }
        /// <summary>Initialize a VirtualDirectory instance.  
        /// Deployable instance of the W3 Model.  Visibility is unlimited!  
        /// /// WM Metamodel Keys :
        /// '#ServerURL' = '*alias name*'</summary>
        public VirtualDirectory(string name, string serverURL, IFileSystemElement fileSystemElement, Platform platform)
                : base(name) {
            // InitBlock runs first, so the collections exist before anything else uses the object.
            InitBlock();
            m_ServerURL = serverURL;
            m_FileSystemElement = fileSystemElement;
            m_Platform = platform;
        }
        /// <summary>Initialize a VirtualDirectory instance.  
        /// Deployable instance of the W3 Model.  Visibility is unlimited!  
        /// /// WM Metamodel Keys :
        /// '#ServerURL' = '*alias name*', '*token string*'</summary>
        public VirtualDirectory(string name, string serverURL, IFileSystemElement fileSystemElement, Platform platform, ITokenData tokenData)
                : base(name) {
            InitBlock();
            m_ServerURL = serverURL;
            m_FileSystemElement = fileSystemElement;
            m_Platform = platform;
            // Token data is set through the property, after the fields, as the last step.
            TokenData = tokenData;
        }
        /// <summary>Simple version of createAspPage 
        /// This method is used when reverse engineering.  It is a much faster operation.  
        /// Take a look at the generated source to see all the users of TokenData.  
        /// If you need to do a full reimplementation constructAspPage.javatmpl is the
        /// best source of information.  </summary>
        public virtual IAspPage createAspPageSimple(IFileSystemElement fileSystemElement, ITokenData tokenData) {
            IAspPage aspPage = WmMetaModelFactory.createAspPageSimple(fileSystemElement, tokenData);
            // The page is added to the list before its back-reference is set; both are needed for
            // the page to be found from either side.
            m_AspPages.addElement(aspPage);
            // Gives the page a link back to this directory.
            aspPage.VirtualDirectory = this;
            return aspPage;
        }
        /// <summary>Simple version of createAspPage.  
        /// This method is used when reverse engineering.  It is a much faster operation.  
        /// Take a look at the generated source to see all the users of TokenData.  
        /// If you need to do a full reimplementation constructAspPage.javatmpl is the
        /// best source of information.  </summary>
        public virtual IAspPage createAspPageSimple(IFileSystemElement fileSystemElement) {
            // A fresh token data is created for each page, so pages never share one.
            return createAspPageSimple(fileSystemElement, WmMetaModelFactory.createTokenData());
        }
        /// <summary> Create an ASP file.  
        /// ASP Files are textual files containing special content to be parsed on
        /// a server platform.  The following tags will result in particular profiles
        /// for the resulting ASP file.  They also result in filters being traversed
        /// on the content of the ASP file.  
        /// * &lt;%@ language="VBSCRIPT" %&gt; "IsServerSideVisualBasic" = true
        /// * &lt;%@ language="JSCRIPT"  %&gt; "IsServerSideJavascript"  = true
        /// * other "IsServerSideUnknownLanguage" = true
        /// unresolved pages (66) are not included as ASP pages.  
        /// Must be called after createVirtualDirectory</summary>
        public virtual IAspPage createAspPage(IFileSystemElement fileSystemElement, ITokenData tokenData) {
            IAspPage aspPage = WmMetaModelFactory.createAspPage(fileSystemElement, tokenData);
            // The page is added to the list before its back-reference is set.
            m_AspPages.addElement(aspPage);
            aspPage.VirtualDirectory = this;
            return aspPage;
        }
        /// <summary> Create an ASP file.  
        /// ASP Files are textual files containing special content to be parsed on
        /// a server platform.  The following tags will result in particular profiles
        /// for the resulting ASP file.  They also result in filters being traversed
        /// on the content of the ASP file.  
        /// * &lt;%@ language="VBSCRIPT" %&gt; "IsServerSideVisualBasic" = true
        /// * &lt;%@ language="JSCRIPT"  %&gt; "IsServerSideJavascript"  = true
        /// * other "IsServerSideUnknownLanguage" = true
        /// unresolved pages (66) are not included as ASP pages.  
        /// Must be called after createVirtualDirectory</summary>
        public virtual IAspPage createAspPage(IFileSystemElement fileSystemElement) {
            // A fresh token data is created for each page.
            return createAspPage(fileSystemElement, WmMetaModelFactory.createTokenData());
        }
        /// <summary>Simple version of createJspPage 
        /// This method is used when reverse engineering.  It is a much faster operation.  
        /// Take a look at the generated source to see all the users of TokenData.  
        /// If you need to do a full reimplementation constructJspPage.javatmpl is the
        /// best source of information.  </summary>
        public virtual IJspPage createJspPageSimple(IFileSystemElement fileSystemElement, ITokenData tokenData) {
            IJspPage jspPage = WmMetaModelFactory.createJspPageSimple(fileSystemElement, tokenData);
            // The page is added to the list before its back-reference is set.
            m_JspPages.addElement(jspPage);
            jspPage.VirtualDirectory = this;
            return jspPage;
        }
        /// <summary>Simple version of createJspPage 
        /// This method is used when reverse engineering.  It is a much faster operation.  
        /// Take a look at the generated source to see all the users of TokenData.  
        /// If you need to do a full reimplementation constructJspPage.javatmpl is the
        /// best source of information.  </summary>
        public virtual IJspPage createJspPageSimple(IFileSystemElement fileSystemElement) {
            // A fresh token data is created for each page.
            return createJspPageSimple(fileSystemElement, WmMetaModelFactory.createTokenData());
        }
        /// <summary> Create a Java Server Page file.  
        /// JSP Files are textual files containing special content to be parsed on
        /// a server platform.  They also result in filters being traversed
        /// on the content of the JSP file.  
        /// "IsServerSideJava" = true
        /// unresolved pages (66) are not included as JSP pages 
        /// Must be called after createVirtualDirectory</summary>
        public virtual IJspPage createJspPage(IFileSystemElement fileSystemElement, ITokenData tokenData) {
            IJspPage jspPage = WmMetaModelFactory.createJspPage(fileSystemElement, tokenData);
            // The page is added to the list before its back-reference is set.
            m_JspPages.addElement(jspPage);
            jspPage.VirtualDirectory = this;
            return jspPage;
        }
        /// <summary> Create a Java Server Page file.  
        /// JSP Files are textual files containing special content to be parsed on
        /// a server platform.  They also result in filters being traversed
        /// on the content of the JSP file.  
        /// "IsServerSideJava" = true
        /// unresolved pages (66) are not included as JSP pages 
        /// Must be called after createVirtualDirectory</summary>
        public virtual IJspPage createJspPage(IFileSystemElement fileSystemElement) {
            // A fresh token data is created for each page.
            return createJspPage(fileSystemElement, WmMetaModelFactory.createTokenData());
        }
        /// <summary> Create an HTML Client Page file.  
        /// HTML Files are textual files containing special content to be parsed on
        /// a browser.  They also result in filters being traversed
        /// on the content of the HTML file.  
        /// unresolved pages (61) are not included as HTML pages 
        /// Must be called after createVirtualDirectory</summary>
        public virtual IHtmlPage createHtmlPage(IFileSystemElement fileSystemElement, ITokenData tokenData) {
            // Unlike the ASP and JSP paths, the factory is given only the token data; the file
            // element is set afterwards.
            IHtmlPage htmlPage = WmMetaModelFactory.createHtmlPage(tokenData);
            // The file element must be set here, because createHtmlPage on the factory does not
            // take it.
            htmlPage.FileSystemElement = fileSystemElement;
            // Stored among the client pages, so it is not part of AllServerPages.
            m_ClientPages.addElement(htmlPage);
            htmlPage.VirtualDirectory = this;
            return htmlPage;
        }
        /// <summary> Create an HTML ClientPage file.  
        /// HTML Files are textual files containing special content to be parsed on
        /// a browser.  They also result in filters being traversed
        /// on the content of the HTML file.  
        /// unresolved pages (61) are not included as HTML pages 
        /// Must be called after createVirtualDirectory</summary>
        public virtual IHtmlPage createHtmlPage(IFileSystemElement fileSystemElement) {
            // A fresh token data is created for each page.
            return createHtmlPage(fileSystemElement, WmMetaModelFactory.createTokenData());
        }
        /// <summary> Create a ServerSide component.  A component is analogous to a common html +
        /// java source + server side (e.g. ASP or jsp) file.  It is a component of a virtual directory
        /// because it may be referenced by pages in the virtual directory.  </summary>
        public virtual IWmComponent createComponent(string name, IFileSystemElement fileSystemElement) {
            // Passes null token data.
            return createComponent(name, fileSystemElement, null);
        }
        /// <summary> Create a ServerSide component.  A component is analogous to a common html +
        /// java source + server side (e.g. ASP or jsp) file.  It is a component of a virtual directory
        /// because it may be referenced by pages in the virtual directory.  </summary>
        public virtual IWmComponent createComponent(string name, IFileSystemElement fileSystemElement, ITokenData tokendata) {
            // The component is given this directory as its owner through its constructor.
            IWmComponent component = new WmComponent(name, this, fileSystemElement, tokendata);
            // Added to AllComponents, but not to MetaModelItemChildren.
            m_Components.addElement(component);
            return component;
        }
    }
}
