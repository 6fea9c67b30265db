/*
 * Empty marker state; it adds nothing to AbstractState, so only its type distinguishes it.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine
{
	public class State_Dynamic : AbstractState
	{}
}
