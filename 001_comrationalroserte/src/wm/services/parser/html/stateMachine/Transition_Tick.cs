/*
 * Transition condition that fires only on a single quote.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine
{
	public class Transition_Tick : ITransition
	{
		public virtual bool causesTransition(char ch)
		{
			if (ch == '\'')
				return true;
			return false;
		}
	}
}
