/*
 * Marker state the Response and Set machines force on linefeed.
 */
namespace com.rational.rose.rte.wm.services.parser.asp.stateMachine
{
    using com.rational.rose.rte.wm.services.parser.html.stateMachine;
	
	public class State_Linefeed_Encountered:AbstractState
	{
	}
}
