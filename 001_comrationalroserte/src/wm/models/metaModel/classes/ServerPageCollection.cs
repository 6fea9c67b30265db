namespace com.rational.rose.rte.wm.models.metaModel.classes {
    /// <summary>Generated from RoseWM Model
    ///  + This is simply a list of ServerPage items.  </summary>
    public class ServerPageCollection : com.rational.rose.rte.common.models.metaModel.AbstractMetaModelCollection, IServerPageCollection {
        /// <summary>
        /// The element list and the read index are inherited from the base collection.
        /// </summary>
        public ServerPageCollection()
            : base() {
        }
        /// <summary>Returns an element of the collection. 
        /// Should be preceded by a call to hasMoreElements.</summary>
        public virtual IServerPage nextElement() {
            // Reads the current slot and then advances; reading past the end throws from the list
            // index.
            return (IServerPage) m_Elements[m_Index++];
        }
        /// <summary> Adds the element to the collection.</summary>
        /// <param name="element">- the ServerPage item to add.</param>
        public virtual void addElement(IServerPage element) {
            // Appends without any duplicate check.
            m_Elements.Add(element);
        }
    }
}
