/*
 * Marker state where the key/value machine needs a second dash.
 */
namespace com.rational.rose.rte.wm.services.parser.asp.stateMachine
{
    using com.rational.rose.rte.wm.services.parser.html.stateMachine;
	
	public class State_Looking_Second_Dash:AbstractState
	{
	}
}
