namespace com.rational.rose.rte.wm.models.metaModel.classes.jsp {
    /// <summary>Generated from RoseWM Model
    /// ///  + This is a &lt;%@taglib uri="..." prefix="..." %&gt; directive in a JspPage.  </summary>
    public class Taglib : com.rational.rose.rte.common.models.metaModel.MetaModelItem, ITaglib {
        /// <summary>Initialize a Taglib object belonging to the JspPage parent.  
        /// *  </summary>
        public Taglib(IJspPage parent) {
            // Sets the m_Parent field directly and does not go through the Parent property.
            m_Parent = parent;
        }
    }
}
