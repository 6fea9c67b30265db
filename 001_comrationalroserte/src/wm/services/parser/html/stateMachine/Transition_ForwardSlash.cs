/*
 * Fires only on '/', as in the "/>" that closes a tag.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine{
	
	public class Transition_ForwardSlash : ITransition
	{
		public virtual bool causesTransition(char ch)
		{
			if (ch == '/')
			{
				return true;
			}
			
			return false;
		}
	}
}
