namespace com.rational.rose.rte.wm.models.metaModel.classes.html {
    /// <summary>Generated from RoseWM Model
    ///  + This is simply a list of Input items.  </summary>
    public class InputCollection : com.rational.rose.rte.common.models.metaModel.AbstractMetaModelCollection, IInputCollection {
        public InputCollection()
            : base() {
        }
        /// <summary>Returns an element of the collection. 
        /// Should be preceded by a call to hasMoreElements.</summary>
        public virtual IInput nextElement() {
            return (IInput) m_Elements[m_Index++];
        }
        /// <summary> Adds the element to the collection.</summary>
        /// <param name="element">- the Input item to add.</param>
        public virtual void addElement(IInput element) {
            m_Elements.Add(element);
        }
    }
}
