namespace com.rational.rose.rte.wm.models.metaModel.classes {
    /// <summary>Generated from RoseWM Model
    ///  + This is a non-dependent list of IForward/com.rational.wp.rte.wm.models.metaModel.classes.html.Forward items.  </summary>
    /// <seealso cref="Page.Forward">Stereotype = 'WM' </seealso>
    /// <seealso cref="com.rational.wp.rte.wm.models.metaModel.classes.html.Forward">Stereotype = 'WM' </seealso>
    public class ForwardCollection : com.rational.rose.rte.common.models.metaModel.AbstractMetaModelCollection, IForwardCollection {
        /// <summary>
        /// The element list and the read index are inherited from the base collection.
        /// </summary>
        public ForwardCollection()
            : base() {
        }
        /// <summary>Returns an element of the collection. 
        /// Should be preceded by a call to hasMoreElements.</summary>
        public virtual IForward nextElement() {
            // Reads the current slot and then advances; reading past the end throws from the list
            // index.
            return (IForward) m_Elements[m_Index++];
        }
        /// <summary> Adds the element to the collection.</summary>
        /// <param name="element">- the Forward item to add.</param>
        public virtual void addElement(IForward element) {
            // Appends without any duplicate check. ResolvedForwards builds its own copy through
            // this method.
            m_Elements.Add(element);
        }
    }
}
