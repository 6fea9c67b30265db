using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models.metaModel;
namespace com.rational.rose.rte.wm.models.metaModel.components {
    /// <summary>Generated from RoseWM Model
    ///  Represents an alias (e.g. "name") in a component.java file.  This is a
    /// small helper class to hold the file which is associated with an alias.</summary>
    public class AliasMap {
        /// <summary>
        /// A public field with no default; it stays null until a caller assigns it.
        /// </summary>
        public IFileSystemElement m_FileSystemElement;
        public AliasMap() {
        }
    }
}
