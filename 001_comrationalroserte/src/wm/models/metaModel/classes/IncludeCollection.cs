namespace com.rational.rose.rte.wm.models.metaModel.classes {
    /// <summary>Generated from RoseWM Model
    ///  + This is a non-dependent list of Include items.  </summary>
    public class IncludeCollection : com.rational.rose.rte.common.models.metaModel.AbstractMetaModelCollection, IIncludeCollection {
        /// <summary>
        /// The element list and the read index are inherited from the base collection.
        /// </summary>
        public IncludeCollection()
            : base() {
        }
        /// <summary>Returns an element of the collection. 
        /// Should be preceded by a call to hasMoreElements.</summary>
        public virtual IInclude nextElement() {
            // Reads the current slot and then advances; reading past the end throws from the list
            // index.
            return (IInclude) m_Elements[m_Index++];
        }
        /// <summary> Adds the element to the collection.</summary>
        /// <param name="element">- the Include item to add.</param>
        public virtual void addElement(IInclude element) {
            // Appends without any duplicate check. ResolvedIncludes builds its own copy through
            // this method.
            m_Elements.Add(element);
        }
    }
}
