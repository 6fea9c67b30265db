namespace com.rational.rose.rte.wm.models.metaModel.classes.jsp {
    /// <summary>Generated from RoseWM Model
    ///  + This is simply a list of JspPage items.  </summary>
    public class JspPageCollection : com.rational.rose.rte.common.models.metaModel.AbstractMetaModelCollection, IJspPageCollection {
        /// <summary>
        /// The element list and the read index are inherited from the base collection.
        /// </summary>
        public JspPageCollection()
            : base() {
        }
        /// <summary>Returns an element of the collection. 
        /// Should be preceded by a call to hasMoreElements.</summary>
        public virtual IJspPage nextElement() {
            // Reads the current slot and then advances; reading past the end throws from the list
            // index.
            return (IJspPage) m_Elements[m_Index++];
        }
        /// <summary> Adds the element to the collection.</summary>
        /// <param name="element">- the JspPage item to add.</param>
        public virtual void addElement(IJspPage element) {
            // Appends without any duplicate check.
            m_Elements.Add(element);
        }
    }
}
