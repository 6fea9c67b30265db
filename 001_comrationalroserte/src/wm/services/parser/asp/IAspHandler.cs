namespace com.rational.rose.rte.wm.services.parser.asp
{
	/// <summary>
	/// Marks a handler of ASP script and include tags.
	/// </summary>
	public interface IAspHandler : IHandler
	{
	}
}
