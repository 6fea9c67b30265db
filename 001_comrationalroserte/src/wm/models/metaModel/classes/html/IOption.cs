namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	/// <summary>
	/// HTML option of a select.
	/// </summary>
	public interface IOption : IHtmlElement
	{
	}
}
