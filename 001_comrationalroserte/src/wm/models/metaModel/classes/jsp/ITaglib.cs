using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.jsp
{
	/// <summary>
	/// A taglib directive (&lt;%@ taglib uri="..." prefix="..." %&gt;) of a JSP page.
	/// </summary>
	public interface ITaglib : IMetaModelItem
	{
	}
}
