namespace com.rational.rose.rte.wm.models.metaModel.classes {
    /// <summary>Generated from RoseWM Model
    ///  + This is simply a list of Parameter items.  </summary>
    public class ParameterCollection : com.rational.rose.rte.common.models.metaModel.AbstractMetaModelCollection, IParameterCollection {
        /// <summary>
        /// The element list and the read index are inherited from the base collection.
        /// </summary>
        public ParameterCollection()
            : base() {
        }
        /// <summary>Returns an element of the collection. 
        /// Should be preceded by a call to hasMoreElements.</summary>
        public virtual IParameter nextElement() {
            // Reads the current slot and then advances; reading past the end throws from the list
            // index.
            return (IParameter) m_Elements[m_Index++];
        }
        /// <summary> Adds the element to the collection.</summary>
        /// <param name="element">- the Parameter item to add.</param>
        public virtual void addElement(IParameter element) {
            // Appends without any duplicate check; the order of adding is the order of reading.
            m_Elements.Add(element);
        }
    }
}
