namespace com.rational.rose.rte.wm.models.metaModel.classes {
    /// <summary>Generated from RoseWM Model
    /// ///  Indicates a friend class def.  This will be useful when code-generating server-side asp or jsp scripts.  Without visibility generally classes are "publicly" available, after a week of prototyping this seems not always to be true.      </summary>
    public class FriendVisibility : IVisibility {
        /// <summary>
        /// Created lazily on the first call to Instance.
        /// </summary>
        internal static FriendVisibility m_single = null;
        /// <summary>Returns an instance of FriendVisibility.  See Design Patterns (book) by GHJV
        /// Singleton</summary>
        public static FriendVisibility Instance {
            // The check-then-create step has no lock, so two threads starting together could each
            // build an instance.
            get {
                // After the first call the same instance is always returned, so visibilities can
                // be compared by reference.
                if (m_single == null) {
                    m_single = new FriendVisibility();
                }
                return m_single;
            }
        }
        /// <summary>Returns the "<<stereotype>>" of the visibility.  This is default mapping
        /// for all C++ per [Rose95]  </summary>
        public virtual string StereotypeString {
            get {
                // The stereotype name; the value is capitalised, unlike the CodeString of the
                // other visibilities.
                return "Friend";
            }
        }
        /// <summary>Returns the "language code equivalent" of the visibility. 
        /// These values are flipped in the code generation.  This is default mapping
        /// for all C++ per [Rose95]  </summary>
        public virtual string CodeString {
            get {
                // Friend has no keyword of its own in the generated code, so an empty string is
                // returned.
                return "";
            }
        }
        /// <summary> Unimplemented constructor.  No user to construct a FriendVisibility</summary>
        private FriendVisibility() {
        }
    }
}
