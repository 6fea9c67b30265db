/*
 * Empty marker state; handlers stop and return their token on entering it.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine
{
	public class State_Complete : AbstractState
	{}
}
