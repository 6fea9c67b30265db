namespace com.rational.rose.rte.wm.services.parser.html
{
	/// <summary>
	/// Marks a handler of HTML tags; such handlers read their tag with the HTML state machine.
	/// </summary>
	public interface IHtmlHandler : IHandler
	{
	}
}
