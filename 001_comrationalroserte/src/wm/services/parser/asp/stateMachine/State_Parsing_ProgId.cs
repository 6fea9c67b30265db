/*
 * Marker state held while characters between the Set machine's quotes arrive.
 */
namespace com.rational.rose.rte.wm.services.parser.asp.stateMachine
{
    using com.rational.rose.rte.wm.services.parser.html.stateMachine;
	
	public class State_Parsing_ProgId:AbstractState
	{
	}
}
