/*
 * Marker state held while the Set machine reads the variable name.
 */
namespace com.rational.rose.rte.wm.services.parser.asp.stateMachine {
	using com.rational.rose.rte.wm.services.parser.html.stateMachine;
	
	public class State_Parsing_Variable:AbstractState {
	}
}
