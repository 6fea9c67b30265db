namespace com.rational.rose.rte.wm.models.metaModel.classes.jsp {
    /// <summary>Generated from RoseWM Model
    ///  + This is simply a list of Taglib items.  </summary>
    public class TaglibCollection : com.rational.rose.rte.common.models.metaModel.AbstractMetaModelCollection, ITaglibCollection {
        /// <summary>
        /// The element list and the read index are inherited from the base collection.
        /// </summary>
        public TaglibCollection()
            : base() {
        }
        /// <summary>Returns an element of the collection. 
        /// Should be preceded by a call to hasMoreElements.</summary>
        public virtual ITaglib nextElement() {
            // Reads the current slot and then advances; reading past the end throws from the list
            // index.
            return (ITaglib) m_Elements[m_Index++];
        }
        /// <summary> Adds the element to the collection.</summary>
        /// <param name="element">- the Taglib item to add.</param>
        public virtual void addElement(ITaglib element) {
            // Appends without any duplicate check.
            m_Elements.Add(element);
        }
    }
}
