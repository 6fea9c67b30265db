namespace com.rational.rose.rte.wm.models.metaModel.classes.asp
{
	/// <summary>
	/// Link element for an ASP redirect (Response.Redirect "...") to another page.
	/// </summary>
	public interface IRedirect : ILinkElement
	{
	}
}
