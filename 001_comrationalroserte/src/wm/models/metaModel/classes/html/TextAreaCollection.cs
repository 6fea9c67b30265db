namespace com.rational.rose.rte.wm.models.metaModel.classes.html {
    /// <summary>Generated from RoseWM Model
    ///  + This is simply a list of TextArea items.  </summary>
    public class TextAreaCollection : com.rational.rose.rte.common.models.metaModel.AbstractMetaModelCollection, ITextAreaCollection {
        /// <summary>
        /// The element list and the read index both come from AbstractMetaModelCollection, so this
        /// adds no state of its own.
        /// </summary>
        public TextAreaCollection()
            : base() {
        }
        /// <summary>Returns an element of the collection. 
        /// Should be preceded by a call to hasMoreElements.</summary>
        public virtual ITextArea nextElement() {
            // Post-increment reads the current slot and then moves the cursor on; calling past the
            // end throws from the list index.
            return (ITextArea) m_Elements[m_Index++];
        }
        /// <summary> Adds the element to the collection.</summary>
        /// <param name="element">- the TextArea item to add.</param>
        public virtual void addElement(ITextArea element) {
            // Appends without any duplicate check, so the same TextArea added twice is returned
            // twice.
            m_Elements.Add(element);
        }
    }
}
