/*
 * Marker state forced by the Set machine once its name matches.
 */
namespace com.rational.rose.rte.wm.services.parser.asp.stateMachine
{
    using com.rational.rose.rte.wm.services.parser.html.stateMachine;
	
	public class State_Looking_Left_Paren:AbstractState
	{
	}
}
