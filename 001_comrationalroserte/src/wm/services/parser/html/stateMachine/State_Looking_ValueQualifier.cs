/*
 * Empty marker state after '=', choosing a quoted, ticked or bare value.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine
{
	public class State_Looking_ValueQualifier : AbstractState
	{}
}
