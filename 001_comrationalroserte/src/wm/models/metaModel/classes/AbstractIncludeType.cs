namespace com.rational.rose.rte.wm.models.metaModel.classes {
    /// <summary>
    /// Base of the include-type singletons; each subclass supplies the attribute name read from the
    /// include tag.
    /// </summary>
    public abstract class AbstractIncludeType {
        /// <summary>Returns the key used to reverse engineer the include relation  </summary>
        public abstract string IncludeKey {
            // The key need not be unique: the directive and HTML include types both return "file".
            get;
            
        }
    }
}
