using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	/// <summary>
	/// Base of the elements of an HTML page; each subclass sets its owner as Parent.
	/// </summary>
	public abstract class HtmlElement : MetaModelItem, IHtmlElement
	{
		public HtmlElement()
		{
		}
	}
}
