/*
 * Fires only on '>', the character that closes a tag.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine{
	
	public class Transition_EndToken : ITransition
	{
		public virtual bool causesTransition(char ch)
		{
			if (ch == '>')
			{
				return true;
			}
			
			return false;
		}
	}
}
