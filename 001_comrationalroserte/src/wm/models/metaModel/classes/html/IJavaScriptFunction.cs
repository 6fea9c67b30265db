namespace com.rational.rose.rte.wm.models.metaModel.classes.html
{
	/// <summary>
	/// A JavaScript function of an HTML page.
	/// </summary>
	public interface IJavaScriptFunction : IFunction
	{
	}
}
