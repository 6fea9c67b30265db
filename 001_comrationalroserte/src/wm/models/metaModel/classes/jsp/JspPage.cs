using com.rational.rose.rte.wm.models.metaModel.classes.html;
namespace com.rational.rose.rte.wm.models.metaModel.classes.jsp {
    /// <summary>Generated from RoseWM Model
    /// ///  + Indicates a JspPage co-object.  </summary>
    public class JspPage : ServerPage, IJspPage {
        /// <summary>
        /// Created in InitBlock and never replaced, so callers always get the same live list.
        /// </summary>
        ITaglibCollection m_Taglibs;
        IBeanRelationCollection m_BeanRelationCollection;
        IForwardCollection m_ForwardCollection;
         // contains Forwards (implicit/explict).
        IIncludeCollection m_IncludeCollection;
        /// <summary>
        /// Called from the constructor so that every collection exists before any create method
        /// adds to it.
        /// </summary>
        private void InitBlock() {
            m_Taglibs = new TaglibCollection();
            m_BeanRelationCollection = new BeanRelationCollection();
            m_ForwardCollection = new ForwardCollection();
            m_IncludeCollection = new IncludeCollection();
        }
        /// <summary> Returns All of the taglibs for the page.</summary>
        public virtual ITaglibCollection AllTaglibs {
            // Unlike the other getters, this one does not reset the read index, so a caller may
            // resume partway through.
            get {
                return m_Taglibs;
            }
        }
        /// <summary> Returns All of the bean relations for the page.</summary>
        public virtual IBeanRelationCollection AllBeanRelations {
            get {
                // Rewinds the shared cursor, so a second caller loses the position of any walk
                // already in progress.
                m_BeanRelationCollection.resetIndex();
                return m_BeanRelationCollection;
            }
        }
        /// <summary> Returns All of the forwards for the page.</summary>
        public virtual IForwardCollection AllForwards {
            get {
                m_ForwardCollection.resetIndex();
                return m_ForwardCollection;
            }
        }
        /// <summary> Returns All of the forwards for the page.  This is the 
        /// same as AllForwards except that it does not include forwards
        /// that are unresolved.  </summary>
        public virtual IForwardCollection ResolvedForwards {
            get {
                // A fresh list is built on every read, so changes made to it do not affect the
                // page.
                IForwardCollection list = new ForwardCollection();
                IForwardCollection forwards = AllForwards;
                // AllForwards has already reset the index; this second reset is harmless.
                forwards.resetIndex();
                while (forwards.hasMoreElements()) {
                    IForward forward = forwards.nextElement();
                    ILink link = forward.Link;
                    // Forwards whose link is null, or whose target is unresolved, are left out.
                    if (link != null && link.TargetResolved) {
                        list.addElement(forward);
                    }
                }
                // Rewound so the caller can start iterating from the first kept forward.
                list.resetIndex();
                return list;
            }
        }
        /// <summary> Returns All of the includes for the page.</summary>
        public virtual IIncludeCollection AllIncludes {
            get {
                m_IncludeCollection.resetIndex();
                return m_IncludeCollection;
            }
        }
        /// <summary> Returns All of the includes for the page.  This is the 
        /// same as AllIncludes except that it does not include includes
        /// that are unresolved.  </summary>
        public virtual IIncludeCollection ResolvedIncludes {
            get {
                // A fresh list is built on every read; the stored includes are not touched.
                IIncludeCollection list = new IncludeCollection();
                IIncludeCollection includes = AllIncludes;
                includes.resetIndex();
                while (includes.hasMoreElements()) {
                    IInclude include = includes.nextElement();
                    ILink link = include.Link;
                    // Includes whose link is null, or whose target is unresolved, are left out.
                    if (link != null && link.TargetResolved) {
                        list.addElement(include);
                    }
                }
                list.resetIndex();
                return list;
            }
        }
        /// <summary>Initialize a JspPage with name name.  </summary>
        public JspPage(string name)
            : base(name) {
            // Must run before any create method is called, or those methods would add to null
            // collections.
            InitBlock();
        }
        /// <summary>Create a new Taglib instance on this page.  taglib
        /// are: &lt;%@taglib uri="tld-info" prefix="tagname" %&gt;
        /// *  </summary>
        public virtual ITaglib createTaglib(com.rational.rose.rte.common.models.storage.ITokenData tokenData) {
            // The new taglib is added to m_Taglibs, so it appears in AllTaglibs and in
            // MetaModelItemChildren.
            ITaglib theTaglib = new Taglib(this);
            theTaglib.TokenData = tokenData;
            m_Taglibs.addElement(theTaglib);
            return theTaglib;
        }
        /// <summary>Create a new Taglib instance on this page with no 
        /// token data.  </summary>
        public virtual ITaglib createTaglib() {
            // A null token data is passed straight through to the new taglib.
            return createTaglib(null);
        }
        /// <summary>Create a new jsp:useBean relation.  Thes right syntax is: 
        /// &lt;jsp:useBean id="employee" class="model.Employee" scope="page" /&gt;
        /// This relation contains a reference to a ITaglib item to allow
        /// easier strut support.  </summary>
        public virtual IBeanRelation createBeanRelation(com.rational.rose.rte.common.models.storage.ITokenData tokenData, bool isMultipleTag) {
            // The relation's Parent and supplier are set to this page by the BeanRelation
            // constructor.
            IBeanRelation beanRelation = new BeanRelation(this);
            beanRelation.TokenData = tokenData;
            beanRelation.IsMultiTagItem = isMultipleTag;
            // Added to the page's list, so it shows up in AllBeanRelations and in
            // MetaModelItemChildren.
            m_BeanRelationCollection.addElement(beanRelation);
            return beanRelation;
        }
        /// <summary>Create a new jsp:useBean relation.  Thes right syntax is: 
        /// &lt;jsp:useBean id="employee" class="model.Employee" scope="page" /&gt;
        /// This relation contains a reference to a ITaglib item to allow
        /// easier strut support.  </summary>
        public virtual IBeanRelation createBeanRelation(com.rational.rose.rte.common.models.storage.ITokenData tokenData) {
            // Defaults to a single-tag item.
            return createBeanRelation(tokenData, false);
        }
        /// <summary>Create a new Forward relation.  Thes right syntax is: 
        /// &lt;jsp:forward page="forward.jsp"/&gt;
        /// *  </summary>
        public virtual IForward createForward(com.rational.rose.rte.common.models.storage.ITokenData tokenData, bool isMultipleTag) {
            // The Forward constructor makes this page its Parent, which is what the Page getter
            // returns.
            IForward forwardImpl = new Forward(this);
            forwardImpl.TokenData = tokenData;
            forwardImpl.IsMultiTagItem = isMultipleTag;
            // Added so that both AllForwards and ResolvedForwards can see it.
            m_ForwardCollection.addElement(forwardImpl);
            return forwardImpl;
        }
        /// <summary>Create a new Forward relation.  Thes right syntax is: 
        /// &lt;jsp:forward page="forward.jsp"/&gt;
        /// *  </summary>
        public virtual IForward createForward(com.rational.rose.rte.common.models.storage.ITokenData tokenData) {
            // Defaults to a single-tag item.
            return createForward(tokenData, false);
        }
        /// <summary>Create a new Forward relation with no token data.  Thes right syntax is: 
        /// &lt;jsp:forward page="forward.jsp"/&gt;
        /// *  </summary>
        public virtual IForward createForward() {
            // No token data and a single-tag item.
            return createForward(null, false);
        }
        /// <summary>Create a new Include relation.  Thes right syntax is: 
        /// &lt;jsp:include page="someFile.jsp" flush="true | false" /&gt;
        /// or 
        /// &lt;%@include file="someFile.jsp" flush="true | false" %&gt;
        /// *  </summary>
        public virtual IInclude createInclude(com.rational.rose.rte.common.models.storage.ITokenData tokenData) {
            // The include keeps its default type, the JSP action include, whose key is "page".
            IInclude include = new Include(this);
            include.TokenData = tokenData;
            m_IncludeCollection.addElement(include);
            return include;
        }
        /// <summary>Create a new Include relation.  Thes right syntax is: 
        /// &lt;jsp:include page="someFile.jsp" flush="true | false" /&gt;
        /// or 
        /// &lt;%@include file="someFile.jsp" flush="true | false" %&gt;
        /// *  </summary>
        public virtual IInclude createInclude(com.rational.rose.rte.common.models.storage.ITokenData tokenData, IIncludeType type, bool isMultipleTag) {
            IInclude include = new Include(this);
            // Type, multi-tag flag and token data are set before the include is added to the list.
            include.IncludeType = type;
            include.IsMultiTagItem = isMultipleTag;
            include.TokenData = tokenData;
            m_IncludeCollection.addElement(include);
            return include;
        }
        /// <summary>Create a new Include relation.  Thes right syntax is: 
        /// &lt;jsp:include page="someFile.jsp" flush="true | false" /&gt;
        /// or 
        /// &lt;%@include file="someFile.jsp" flush="true | false" %&gt;"
        /// *  </summary>
        public virtual IInclude createInclude(com.rational.rose.rte.common.models.storage.ITokenData tokenData, IIncludeType type) {
            // Defaults to a single-tag item.
            return createInclude(tokenData, type, false);
        }
        /// <summary> Returns all of the meta model item children of this item.   This
        /// collection may not be accurate because the same object
        /// should not be in the same tree twice (e.g. if a string is
        /// built as "NameField" + "NameField" it should not be 
        /// returned twice.  )</summary>
        public override com.rational.rose.rte.common.models.metaModel.IMetaModelItemCollection MetaModelItemChildren {
            get {
                // The base children come first, then taglibs, bean relations, forwards and
                // includes, in that order.
                com.rational.rose.rte.common.models.metaModel.IMetaModelItemCollection children = base.MetaModelItemChildren;
                // Reading these getters resets the shared cursors of the bean relation, forward
                // and include lists.
                children.append(AllTaglibs);
                children.append(AllBeanRelations);
                children.append(AllForwards);
                children.append(AllIncludes);
                return children;
            }
        }
    }
}
