namespace com.rational.rose.rte.wm.models.metaModel.classes.html {
    /// <summary>Generated from RoseWM Model
    ///  + This is simply a list of Link items.  </summary>
    public class LinkCollection : com.rational.rose.rte.common.models.metaModel.AbstractMetaModelCollection, ILinkCollection {
        public LinkCollection()
            : base() {
        }
        /// <summary>Returns an element of the collection. 
        /// Should be preceded by a call to hasMoreElements.</summary>
        public virtual ILink nextElement() {
            return (ILink) m_Elements[m_Index++];
        }
        /// <summary> Adds the element to the collection.</summary>
        /// <param name="element">- the Link item to add.</param>
        public virtual void addElement(ILink element) {
            m_Elements.Add(element);
        }
    }
}
