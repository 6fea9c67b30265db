/*
 * Marker state forced by Response and Set machines on '%' then '>'.
 */
namespace com.rational.rose.rte.wm.services.parser.asp.stateMachine
{
    using com.rational.rose.rte.wm.services.parser.html.stateMachine;
	
	public class State_Scripting_Ended:AbstractState
	{
	}
}
