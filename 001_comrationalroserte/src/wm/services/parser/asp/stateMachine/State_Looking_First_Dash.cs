/*
 * Marker state where the key/value machine awaits its first dash.
 */
namespace com.rational.rose.rte.wm.services.parser.asp.stateMachine
{
    using com.rational.rose.rte.wm.services.parser.html.stateMachine;
	
	public class State_Looking_First_Dash:AbstractState
	{
	}
}
