namespace com.rational.rose.rte.wm.models.metaModel.classes {
    /// <summary>Generated from RoseWM Model
    ///  + This is simply a list of ClientPage/HtmlPage items.  </summary>
    public class ClientPageCollection : com.rational.rose.rte.common.models.metaModel.AbstractMetaModelCollection, IClientPageCollection {
        /// <summary>
        /// The element list and the read index are inherited from the base collection.
        /// </summary>
        public ClientPageCollection()
            : base() {
        }
        /// <summary>Returns an element of the collection. 
        /// Should be preceded by a call to hasMoreElements.</summary>
        public virtual IClientPage nextElement() {
            // Reads the current slot and then advances; reading past the end throws from the list
            // index.
            return (IClientPage) m_Elements[m_Index++];
        }
        /// <summary> Adds the element to the collection.</summary>
        /// <param name="element">- the ClientPage/HtmlPage item to add.</param>
        public virtual void addElement(IClientPage element) {
            // Appends without any duplicate check.
            m_Elements.Add(element);
        }
    }
}
