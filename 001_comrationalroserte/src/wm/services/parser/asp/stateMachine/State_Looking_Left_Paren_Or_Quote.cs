/*
 * Initial marker state of the Response machine, awaiting quote or paren.
 */
namespace com.rational.rose.rte.wm.services.parser.asp.stateMachine
{
    using com.rational.rose.rte.wm.services.parser.html.stateMachine;
	
	public class State_Looking_Left_Paren_Or_Quote:AbstractState {
	}
}
