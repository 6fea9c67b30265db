/*
 * Marker state with no members, meaningful only through its type.
 */
namespace com.rational.rose.rte.wm.services.parser.asp.stateMachine
{
    using com.rational.rose.rte.wm.services.parser.html.stateMachine;
	
	public class State_Parse_Until_Linefeed:AbstractState
	{
	}
}
