namespace com.rational.rose.rte.wm.models.metaModel.classes.jsp {
    /// <summary>Generated from RoseWM Model
    ///  + This is simply a list of BeanRelation items.  </summary>
    public class BeanRelationCollection : com.rational.rose.rte.common.models.metaModel.AbstractMetaModelCollection, IBeanRelationCollection {
        /// <summary>
        /// The element list and the read index are inherited from the base collection.
        /// </summary>
        public BeanRelationCollection()
            : base() {
        }
        /// <summary>Returns an element of the collection. 
        /// Should be preceded by a call to hasMoreElements.</summary>
        public virtual IBeanRelation nextElement() {
            // Reads the current slot and then advances; reading past the end throws from the list
            // index.
            return (IBeanRelation) m_Elements[m_Index++];
        }
        /// <summary> Adds the element to the collection.</summary>
        /// <param name="element">- the BeanRelation item to add.</param>
        public virtual void addElement(IBeanRelation element) {
            // Appends without any duplicate check; the order of adding is the order of reading.
            m_Elements.Add(element);
        }
    }
}
