/*
 * Transient marker state the Response machine replaces as soon as entered.
 */
namespace com.rational.rose.rte.wm.services.parser.asp.stateMachine
{
    using com.rational.rose.rte.wm.services.parser.html.stateMachine;
	
	public class State_Looking_Right_Paren_Or_Complete:AbstractState
	{
	}
}
