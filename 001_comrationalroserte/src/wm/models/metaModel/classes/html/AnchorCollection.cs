namespace com.rational.rose.rte.wm.models.metaModel.classes.html {
    /// <summary>Generated from RoseWM Model
    ///  + This is simply a list of Anchor items.  </summary>
    public class AnchorCollection : com.rational.rose.rte.common.models.metaModel.AbstractMetaModelCollection, IAnchorCollection {
        public AnchorCollection()
            : base() {
        }
        /// <summary>Returns an element of the collection. 
        /// Should be preceded by a call to hasMoreElements.</summary>
        public virtual IAnchor nextElement() {
            return (IAnchor) m_Elements[m_Index++];
        }
        /// <summary> Adds the element to the collection.</summary>
        /// <param name="element">- the Anchor item to add.</param>
        public virtual void addElement(IAnchor element) {
            m_Elements.Add(element);
        }
    }
}
