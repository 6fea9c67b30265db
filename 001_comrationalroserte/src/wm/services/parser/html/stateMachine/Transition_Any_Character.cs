/*
 * Transition that fires on every character, whatever its value.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine{
	
	public class Transition_Any_Character : ITransition
	{
		public virtual bool causesTransition(char ch)
		{
			return true;
		}
	}
}
