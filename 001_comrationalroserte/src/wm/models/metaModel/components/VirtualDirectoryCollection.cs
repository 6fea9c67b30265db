using com.rational.rose.rte.common.models.metaModel;
namespace com.rational.rose.rte.wm.models.metaModel.components {
    /// <summary>Generated from RoseWM Model
    ///  + This is simply a list of VirtualDirectory items.  </summary>
    public class VirtualDirectoryCollection : AbstractMetaModelCollection, IVirtualDirectoryCollection {
        /// <summary>
        /// The element list and the read index are inherited from the base collection.
        /// </summary>
        public VirtualDirectoryCollection()
            : base() {
        }
        /// <summary>Returns an element of the collection. 
        /// Should be preceded by a call to hasMoreElements.</summary>
        public virtual IVirtualDirectory nextElement() {
            // Reads the current slot and then advances; reading past the end throws from the list
            // index.
            return (IVirtualDirectory) m_Elements[m_Index++];
        }
        /// <summary> Adds the element to the collection.</summary>
        /// <param name="element">- the VirtualDirectory item to add.</param>
        public virtual void addElement(IVirtualDirectory element) {
            // Appends without any duplicate check.
            m_Elements.Add(element);
        }
    }
}
