using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes.html;
namespace com.rational.rose.rte.wm.models.metaModel.classes {
    /// <summary>Generated from RoseWM Model
    /// ///  + This is a Link/Href pair which might be used in a to describe a Jsp type &lt;forward&gt; element. </summary>
    /// <seealso cref="Page.Forward">Stereotype = 'WM' </seealso>
    public class Forward : LinkElement, IForward {
        /// <summary> Returns the IPage (Page) of the JspPage object.
        /// If the forward is not inside of a Page this will return
        /// the empty page object.  </summary>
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
        /// Parent is set through the property, so the setter's side effects apply.
        /// </summary>
        public Forward(Page parent) {
            // Parent becomes the page, so Page returns it.
            Parent = parent;
        }
        public Forward(Page parent, com.rational.rose.rte.wm.models.metaModel.classes.html.Link link) {
            // Href is set before the parent is assigned.
            Href = link;
            // Writes the m_Parent field directly, which bypasses the Parent setter used by the
            // other constructor.
            m_Parent = parent;
        }
    }
}
