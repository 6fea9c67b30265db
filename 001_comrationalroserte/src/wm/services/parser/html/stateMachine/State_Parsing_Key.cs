/*
 * Empty marker state while an attribute key's characters are being read.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine{
	
	public class State_Parsing_Key : AbstractState
	{
	}
}
