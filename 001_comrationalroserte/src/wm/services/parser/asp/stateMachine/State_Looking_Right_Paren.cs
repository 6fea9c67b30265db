/*
 * Marker state awaiting the right-paren transition that completes a call.
 */
namespace com.rational.rose.rte.wm.services.parser.asp.stateMachine
{
    using com.rational.rose.rte.wm.services.parser.html.stateMachine;
	
	public class State_Looking_Right_Paren:AbstractState
	{
	}
}
