/*
 * Message-only exception; the ASP handler catches it and rethrows MalformedTokenException.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine{
	
	public class _IllegalStateException : System.Exception
	{
		public _IllegalStateException(System.String message)
			: base(message)
		{
		}
	}
}
