namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	/// <summary>
	/// HTML textarea of a form.
	/// </summary>
	public interface ITextArea : IHtmlElement
	{
	}
}
