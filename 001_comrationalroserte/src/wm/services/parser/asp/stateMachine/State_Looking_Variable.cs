/*
 * Initial marker state of the Set machine, before the variable name.
 */
namespace com.rational.rose.rte.wm.services.parser.asp.stateMachine {
	using com.rational.rose.rte.wm.services.parser.html.stateMachine;
	
	public class State_Looking_Variable:AbstractState {
	}
}
