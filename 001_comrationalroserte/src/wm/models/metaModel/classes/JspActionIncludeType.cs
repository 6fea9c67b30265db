namespace com.rational.rose.rte.wm.models.metaModel.classes {
    /// <summary>Generated from RoseWM Model
    /// ///  This should really be a package of JSP.  </summary>
    public class JspActionIncludeType : AbstractIncludeType, IIncludeType {
        /// <summary>
        /// Created lazily on the first call to Instance. This is the default type given to every
        /// new Include.
        /// </summary>
        internal static JspActionIncludeType m_single = null;
        /// <summary>Returns an instance of JspActionIncludeType.  See Design Patterns (book) by GHJV
        /// Singleton</summary>
        internal static IIncludeType Instance {
            // The check-then-create step has no lock; after the first call the same instance is
            // returned.
            get {
                if (m_single == null) {
                    m_single = new JspActionIncludeType();
                }
                return m_single;
            }
        }
        /// <summary>Returns the include key as it appears in the jsp instance.  </summary>
        public override string IncludeKey {
            get {
                // Matches the page attribute of a jsp:include action.
                return "page";
            }
        }
        /// <summary>Unimplemented constructor.  No user to construct a JspActionIncludeType</summary>
        private JspActionIncludeType() {
        }
    }
}
