/*
 * Empty marker state holding a tick-delimited value until the matching tick.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine
{
	public class State_Looking_Tick : AbstractState
	{}
}
