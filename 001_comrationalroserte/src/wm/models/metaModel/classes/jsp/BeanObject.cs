using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models.storage;
namespace com.rational.rose.rte.wm.models.metaModel.classes.jsp {
    /// <summary>Generated from RoseWM Model
    /// ///  + Indicates a bean (custom) object on a JspPage.
    ///  </summary>
    public class BeanObject : ServerSideObject {
        /// <summary>Initialize a BeanObject.  Will be removed soon in revisions of the Toolkit. </summary>
        public BeanObject(JspPage jspPage) {
            // Only the server page is recorded; Parent is not set here, so walks up the tree do
            // not reach the page from this object.
            m_ServerPage = jspPage;
        }
    }
}
