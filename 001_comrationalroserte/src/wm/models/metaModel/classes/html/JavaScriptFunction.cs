namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	/// <summary>
	/// A JavaScript function of an HTML page.
	/// </summary>
	public class JavaScriptFunction : Function, IJavaScriptFunction
	{
		public JavaScriptFunction(IHtmlPage page, System.String name, IVisibility visibility, System.String returnType) : base(page, name, visibility, returnType)
		{
		}
	}
}
