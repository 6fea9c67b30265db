namespace com.rational.rose.rte.wm.models.metaModel.classes.asp
{
	/// <summary>
	/// Link element for an ASP include (&lt;!-- #include file="..." --&gt;) of another page.
	/// </summary>
	public interface IAspInclude : ILinkElement
	{
	}
}
