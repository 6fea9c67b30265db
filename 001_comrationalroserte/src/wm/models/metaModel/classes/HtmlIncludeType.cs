namespace com.rational.rose.rte.wm.models.metaModel.classes {
    /// <summary>Generated from RoseWM Model
    /// ///  This should really be a package of JSP.  </summary>
    public class HtmlIncludeType : AbstractIncludeType, IIncludeType {
        /// <summary>
        /// Created lazily on the first call to Instance.
        /// </summary>
        internal static HtmlIncludeType m_single = null;
        /// <summary>Returns an instance of HtmlIncludeType.  See Design Patterns (book) by GHJV
        /// Singleton</summary>
        internal static IIncludeType Instance {
            // The check-then-create step has no lock; after the first call the same instance is
            // returned.
            get {
                if (m_single == null) {
                    m_single = new HtmlIncludeType();
                }
                return m_single;
            }
        }
        /// <summary>Returns the include key as it appears in the jsp instance.  </summary>
        public override string IncludeKey {
            get {
                // The same key as JspDirectiveIncludeType, so the key alone cannot tell the two
                // apart; compare the instances.
                return "file";
            }
        }
        /// <summary>Unimplemented constructor.  No user to construct a HtmlIncludeType</summary>
        private HtmlIncludeType() {
        }
    }
}
