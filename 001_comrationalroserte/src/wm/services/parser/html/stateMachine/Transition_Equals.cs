/*
 * Fires only on '=', which separates an attribute key from its value.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine{
	
	public class Transition_Equals : ITransition
	{
		public virtual bool causesTransition(char ch)
		{
			if (ch == '=')
			{
				return true;
			}
			
			return false;
		}
	}
}
