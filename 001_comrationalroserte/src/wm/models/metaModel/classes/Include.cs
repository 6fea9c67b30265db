using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes.html;
namespace com.rational.rose.rte.wm.models.metaModel.classes {
    /// <summary>Generated from RoseWM Model
    /// ///  + Either a &lt;jsp:include&gt; or a &lt;%@include   directive in a JspPage or just an html include.  </summary>
    /// <seealso cref="JspPage.Include">Stereotype = 'W3' </seealso>
    public class Include : LinkElement, IInclude {
        /// <summary>
        /// New includes start as the JSP action type, key "page", until IncludeType is set.
        /// </summary>
        IIncludeType m_type = JspActionIncludeType;
         // We default to this type.
        /// <summary> Returns an instance of JspActionIncludeType  See Design Patterns (book) by GHJV
        /// Singleton</summary>
        public static IIncludeType JspActionIncludeType {
            get {
                // Forwards to the singleton, so every include of the same type shares one
                // instance.
                return com.rational.rose.rte.wm.models.metaModel.classes.JspActionIncludeType.Instance;
            }
        }
        /// <summary> Returns an instance of JspDirectiveIncludeType.  See Design Patterns (book) by GHJV
        /// Singleton</summary>
        public static IIncludeType JspDirectiveIncludeType {
            get {
                return com.rational.rose.rte.wm.models.metaModel.classes.JspDirectiveIncludeType.Instance;
            }
        }
        /// <summary> Returns an instance of HtmlIncludeType.  See Design Patterns (book) by GHJV
        /// Singleton</summary>
        public static IIncludeType HtmlIncludeType {
            get {
                return com.rational.rose.rte.wm.models.metaModel.classes.HtmlIncludeType.Instance;
            }
        }
        /// <summary>Returns the type of this include: 
        /// * JspDirectiveInclude - &lt;%@include...%&gt;
        /// * JspActionInclude or HtmlInclude - &lt;jsp:include page="..." /&gt;
        /// or &lt;include src=".." &gt;
        /// </summary>
        public virtual IIncludeType IncludeType {
            get {
                return m_type;
            }
            set {
                // Null is accepted here; nothing checks the value.
                m_type = value;
            }
        }
        /// <summary> Returns the page which holds this include.</summary>
        /// <returns>Returns the IPage (Page) of the JspPage object.
        /// If the include is not inside of a Page this will return
        /// the empty page object.  
        /// </returns>
        public override IPage Page {
            get {
                // The cast throws if Parent is set but is not an IPage, and it returns null when
                // Parent is unset.
                return (IPage) this.Parent;
            }
        }
        /// <summary> The collection of MetaModelItems which is a sufficiently
        /// complete list of all the MetaModelItems which are "owned"
        /// by this MetaModelItem.  Useful for iteration of the 
        /// item tree.  </summary>
        public override com.rational.rose.rte.common.models.metaModel.IMetaModelItemCollection MetaModelItemChildren {
            get {
                com.rational.rose.rte.common.models.metaModel.IMetaModelItemCollection children = base.MetaModelItemChildren;
                // The test is on Href, but the value added is Link; the two are read from separate
                // members.
                if (Href != null) {
                    children.addElement(this.Link);
                }
                return children;
            }
        }
        /// <summary>
        /// Parent is set through the property, so Page returns this page.
        /// </summary>
        public Include(Page parent) {
            Parent = parent;
        }
        public Include(Page parent, com.rational.rose.rte.wm.models.metaModel.classes.html.Link link) {
            // Href is set before Parent.
            Href = link;
            Parent = parent;
        }
    }
}
