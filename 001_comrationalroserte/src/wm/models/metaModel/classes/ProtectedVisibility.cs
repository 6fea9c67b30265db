namespace com.rational.rose.rte.wm.models.metaModel.classes {
    /// <summary>Generated from RoseWM Model
    /// ///  Indicates a protected class def.  This will be useful when code-generating server-side asp or jsp scripts.  Without visibility generally classes are "publicly" available, after a week of prototyping this seems not always to be true.      </summary>
    public class ProtectedVisibility : IVisibility {
        /// <summary>
        /// Created lazily on the first call to Instance.
        /// </summary>
        internal static ProtectedVisibility m_single = null;
        /// <summary>Returns an instance of ProtectedVisibility.  See Design Patterns (book) by GHJV
        /// Singleton</summary>
        public static ProtectedVisibility Instance {
            // The check-then-create step has no lock; after the first call the same instance is
            // returned, so it can be compared by reference.
            get {
                if (m_single == null) {
                    m_single = new ProtectedVisibility();
                }
                return m_single;
            }
        }
        /// <summary>Returns the "<<stereotype>>" of the visibility.  This is default mapping
        /// for all C++ per [Rose95]  </summary>
        public virtual string StereotypeString {
            get {
                // The capitalised stereotype name, as opposed to the lowercase code keyword.
                return "Protected";
            }
        }
        /// <summary>Returns the "language code equivalent" of the visibility. 
        /// These values are flipped in the code generation.  This is default mapping
        /// for all C++ per [Rose95]  </summary>
        public virtual string CodeString {
            get {
                // The lowercase keyword written into generated code.
                return "protected";
            }
        }
        /// <summary> Unimplemented constructor.  No user to construct a ProtectedVisibility</summary>
        private ProtectedVisibility() {
        }
    }
}
