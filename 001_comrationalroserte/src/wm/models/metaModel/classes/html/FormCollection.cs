namespace com.rational.rose.rte.wm.models.metaModel.classes.html {
    /// <summary>Generated from RoseWM Model
    ///  + This is simply a list of Form items.  </summary>
    public class FormCollection : com.rational.rose.rte.common.models.metaModel.AbstractMetaModelCollection, IFormCollection {
        public FormCollection()
            : base() {
        }
        /// <summary>Returns an element of the collection. 
        /// Should be preceded by a call to hasMoreElements.</summary>
        public virtual IForm nextElement() {
            return (IForm) m_Elements[m_Index++];
        }
        /// <summary> Adds the element to the collection.</summary>
        /// <param name="element">- the Form item to add.</param>
        public virtual void addElement(IForm element) {
            m_Elements.Add(element);
        }
    }
}
