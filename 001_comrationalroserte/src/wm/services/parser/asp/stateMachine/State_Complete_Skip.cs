/*
 * Marker state reached when unexpected non-whitespace ends recognition.
 */
namespace com.rational.rose.rte.wm.services.parser.asp.stateMachine {
	using com.rational.rose.rte.wm.services.parser.html.stateMachine;
	
	public class State_Complete_Skip:AbstractState {
	}
}
