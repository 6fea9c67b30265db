namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	/// <summary>
	/// An HTML option of a select. Its parent is the select.
	/// </summary>
	public class Option : HtmlElement, IOption
	{
		public Option(ISelect select)
		{
			Parent = select;
		}
	}
}
