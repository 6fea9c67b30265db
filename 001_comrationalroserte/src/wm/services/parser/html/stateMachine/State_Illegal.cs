/*
 * Empty marker state into which the builders route malformed attribute input.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine
{
	public class State_Illegal : AbstractState
	{}
}
