/*
 * Empty marker state after '/' or percentSignFound; only '>' completes from here.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine
{
	public class State_Looking_EndToken : AbstractState
	{}
}
