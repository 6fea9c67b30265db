/*
 * Empty marker state; the ASP handlers take the text read while in it as names.
 */
namespace com.rational.rose.rte.wm.services.parser.jsp.stateMachine
{
    using com.rational.rose.rte.wm.services.parser.html.stateMachine;

	public class State_Parsing_Identifier : AbstractState{}
}
