/*
 * Message-only SystemException; its internal constructor limits creation to this assembly.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine{
	
	public class ElementDoesNotExistInStateMachineException : System.SystemException
	{
		internal ElementDoesNotExistInStateMachineException(System.String message)
			: base(message)
		{
		}
	}
}
