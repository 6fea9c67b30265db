namespace com.rational.rose.rte.wm.services.parser.jsp
{
	/// <summary>
	/// Marks a handler of JSP tags.
	/// </summary>
	public interface IJspHandler : IHandler
	{
	}
}
