namespace com.rational.rose.rte.wm.models.metaModel.classes {
    /// <summary>Generated from Rose RoseWM.  </summary>
    public class Build : com.rational.rose.rte.common.models.metaModel.MetaModelItem, IBuild {
        /// <summary>
        /// The source is also set as Parent, so walks up the tree from a build reach the server
        /// page.
        /// </summary>
        IServerPage m_Source = null;
        IClientPage m_BuiltPage = null;
        /// <summary> Returns the built page.</summary>
        public virtual IClientPage BuiltPage {
            get {
                return this.m_BuiltPage;
            }
            
        }
        /// <summary> Returns all the meta model children of this item (e.g. the built page)</summary>
        public override com.rational.rose.rte.common.models.metaModel.IMetaModelItemCollection MetaModelItemChildren {
            get {
                com.rational.rose.rte.common.models.metaModel.IMetaModelItemCollection children = base.MetaModelItemChildren;
                // The built page is only added when it is not null.
                if (this.BuiltPage != null) {
                    // Adds the built page as a child of the build, so walks down the tree reach
                    // it.
                    children.addElement(this.BuiltPage);
                }
                return children;
            }
        }
        /// <summary>Initialize a build entry.  Built entries are composed of a source page (server)
        /// and a destination page (client).  Source will compile/run on a server.  </summary>
        /// <param name="source">The source page (from which the destination page was built.) e.g. the edit.jsp was built from edit.html.</param>
        /// <param name="builtPage">The destination page which was built from the source page.
        /// e.g. edit.html was built from edit.jsp.  </param>
        public Build(IServerPage source, IClientPage builtPage) {
            m_Source = source;
            // Parent is set to the server page the build came from.
            Parent = m_Source;
            // builtPage is cast to HtmlPage on the next line, so any IClientPage of another kind
            // throws InvalidCastException, and null throws NullReferenceException.
            m_BuiltPage = builtPage;
            ((com.rational.rose.rte.wm.models.metaModel.classes.html.HtmlPage)builtPage).BuildingPage = source; // Workaound for Rose Error.
        }
    }
}
