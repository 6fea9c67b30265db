/*
 * Transition condition that fires only on the percent sign '%'.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine
{
	public class Transition_Percent : ITransition
	{
		public virtual bool causesTransition(char ch)
		{
			if (ch == '%')
				return true;
			return false;
		}

	}
}
