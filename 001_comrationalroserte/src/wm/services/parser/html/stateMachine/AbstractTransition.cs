/*
 * Base for transitions that fire on exactly one character, fixed at construction; causesTransition
 * compares chars exactly, so matching is case-sensitive.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine{
	
	public abstract class AbstractTransition : ITransition
	{
		private char m_CharacterCausingTransition;
		
		protected internal AbstractTransition(char ch)
		{
			this.m_CharacterCausingTransition = ch;
		}
		
		public virtual bool causesTransition(char ch)
		{
			if (m_CharacterCausingTransition == ch)
			{
				return true;
			}
			
			return false;
		}
	}
}
