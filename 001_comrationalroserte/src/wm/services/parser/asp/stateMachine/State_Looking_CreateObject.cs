/*
 * Marker state the Set machine waits in after its equals transition.
 */
namespace com.rational.rose.rte.wm.services.parser.asp.stateMachine {
	using com.rational.rose.rte.wm.services.parser.html.stateMachine;
	
	public class State_Looking_CreateObject:AbstractState {
	}
}
