/*
 * Empty marker state after a key and whitespace, waiting for '='.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine
{
	public class State_Looking_Equals : AbstractState
	{}
}
