/*
 * Empty marker state that both builders use as the initial state.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine
{
	public class State_Looking_Key : AbstractState
	{}
}
