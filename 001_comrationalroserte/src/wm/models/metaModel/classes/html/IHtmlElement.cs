using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	/// <summary>
	/// An element of an HTML page (head, body, title, form and the form's fields).
	/// </summary>
	public interface IHtmlElement : IMetaModelItem
	{
	}
}
