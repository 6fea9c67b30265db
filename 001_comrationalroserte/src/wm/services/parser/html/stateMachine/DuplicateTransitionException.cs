/*
 * Message-only exception deriving from SystemException, with no extra state.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine{
	
	public class DuplicateTransitionException : System.SystemException
	{
		public DuplicateTransitionException(System.String message)
			: base(message)
		{
		}
	}
}
