namespace com.rational.rose.rte.wm.models.metaModel.classes.html {
    /// <summary>Generated from RoseWM Model
    ///  + This is simply a list of Select items.  </summary>
    public class SelectCollection : com.rational.rose.rte.common.models.metaModel.AbstractMetaModelCollection, ISelectCollection {
        public SelectCollection()
            : base() {
        }
        /// <summary>Returns an element of the collection. 
        /// Should be preceded by a call to hasMoreElements.</summary>
        public virtual ISelect nextElement() {
            return (ISelect) m_Elements[m_Index++];
        }
        /// <summary> Adds the element to the collection.</summary>
        /// <param name="element">- the Select item to add.</param>
        public virtual void addElement(ISelect element) {
            m_Elements.Add(element);
        }
    }
}
