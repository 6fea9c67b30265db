namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	/// <summary>
	/// An HTML input of a form. Its parent is the form.
	/// </summary>
	public class Input : HtmlElement, IInput
	{
		public Input(IForm form)
		{
			Parent = form;
		}
	}
}
