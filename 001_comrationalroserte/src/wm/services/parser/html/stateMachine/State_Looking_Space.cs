/*
 * Empty marker state for a bare value, left on whitespace or '>'.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine
{
	public class State_Looking_Space : AbstractState
	{}
}
