/*
 * Empty marker state; the HTML builder enters it on '>' after a key.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine
{
	public class State_End_Token_Found_Check_Boolean : AbstractState
	{}
}
