/*
 * Message-only exception that adds nothing to SystemException.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine{
	
	public class DuplicateStateException : System.SystemException
	{
		public DuplicateStateException(System.String message)
			: base(message)
		{
		}
	}
}
