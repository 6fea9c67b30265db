/*
 * Empty marker state holding a quoted value until the closing quote transition.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine
{
	public class State_Looking_Quote : AbstractState
	{}
}
