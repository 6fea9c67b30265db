using System;
namespace com.rational.rose.rte.wm.models.metaModel.classes.html {
    /// <summary>Generated from RoseWM Model
    /// ///  + Indicates the "Title" of a WM.html.Page co-object.  </summary>
    public class Title : HtmlElement, ITitle {
        /// <summary> Returns the title of the page.</summary>
        public virtual string TitleString {
            get {
                return m_titleString;
            }
            set {
                m_titleString = value;
            }
        }
        /// <summary>
        /// Kept alongside Parent so the owning head can be reached with its IHead type.
        /// </summary>
        IHead m_Head = null;
        string m_titleString;
        /// <summary>Initialize a Title object.
        /// /// WM Metamodel Keys :
        /// '#TitleString' = 'String'</summary>
        public Title(string title, IHead head) {
            // The title text may be null here; nothing checks it.
            m_titleString = title;
            m_Head = head;
            // Parent points at the head, so walks up the tree pass through the head on the way to
            // the page.
            Parent = head;
        }
    }
}
