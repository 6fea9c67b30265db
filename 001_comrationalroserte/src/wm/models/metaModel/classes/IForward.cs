namespace com.rational.rose.rte.wm.models.metaModel.classes
{
	/// <summary>
	/// Link element for a JSP forward (&lt;jsp:forward page="..." /&gt;) to another page.
	/// </summary>
	public interface IForward : ILinkElement
	{
	}
}
