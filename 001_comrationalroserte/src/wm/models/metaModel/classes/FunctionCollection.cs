namespace com.rational.rose.rte.wm.models.metaModel.classes {
    /// <summary>Generated from RoseWM Model
    ///  + This is simply a list of Function items.  </summary>
    public class FunctionCollection : com.rational.rose.rte.common.models.metaModel.AbstractMetaModelCollection, IFunctionCollection {
        /// <summary>
        /// The element list and the read index are inherited from the base collection.
        /// </summary>
        public FunctionCollection()
            : base() {
        }
        /// <summary>Returns an element of the collection. 
        /// Should be preceded by a call to hasMoreElements.</summary>
        public virtual IFunction nextElement() {
            // Reads the current slot and then advances; reading past the end throws from the list
            // index.
            return (IFunction) m_Elements[m_Index++];
        }
        /// <summary> Adds the element to the collection.</summary>
        /// <param name="element">- the Function item to add.</param>
        public virtual void addElement(IFunction element) {
            // Appends without any duplicate check.
            m_Elements.Add(element);
        }
    }
}
