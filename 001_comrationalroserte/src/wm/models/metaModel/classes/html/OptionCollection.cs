namespace com.rational.rose.rte.wm.models.metaModel.classes.html {
    /// <summary>Generated from RoseWM Model
    ///  + This is simply a list of Option items.  </summary>
    public class OptionCollection : com.rational.rose.rte.common.models.metaModel.AbstractMetaModelCollection, IOptionCollection {
        public OptionCollection()
            : base() {
        }
        /// <summary>Returns an element of the collection. 
        /// Should be preceded by a call to hasMoreElements.</summary>
        public virtual IOption nextElement() {
            return (IOption) m_Elements[m_Index++];
        }
        /// <summary> Adds the element to the collection.</summary>
        /// <param name="element">- the Option item to add.</param>
        public virtual void addElement(IOption element) {
            m_Elements.Add(element);
        }
    }
}
