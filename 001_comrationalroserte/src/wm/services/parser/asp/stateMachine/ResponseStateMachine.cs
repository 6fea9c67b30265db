/*
 * Extends the base machine for the Response graph: a linefeed, or a '%' followed by '>', forces
 * dedicated states, and reaching State_Looking_Right_Paren_Or_Complete is resolved at once by
 * whether a left paren opened the call.
 */
namespace com.rational.rose.rte.wm.services.parser.asp.stateMachine
{
	using com.rational.rose.rte.wm.services.parser.html.stateMachine;
	using com.rational.rose.rte.wm.services.parser.jsp.stateMachine;

	public class ResponseStateMachine:StateMachine
	{
		private char m_PreviousCh = (char) 0;
		/// <summary>
		/// Set when State_Looking_Left_Paren_Or_Quote moves to State_Looking_Quote; cleared on
		/// reset.
		/// </summary>
		private bool m_ParenAtEnd = false;
		
		public override void  resetToInitialState()
		{
			base.resetToInitialState();
			m_ParenAtEnd = false;
			m_PreviousCh = (char) 0;
		}
		
		public override IState submitInput(char ch)
		{
			IState receivedState = null, startState = null;
			
			if (ch == '\n')
			{
				receivedState = base.getSpecificStateGivenType(new State_Linefeed_Encountered());
				base.forceState(receivedState);
				return receivedState;
			}
			
			if (m_PreviousCh == '%' && ch == '>')
			{
				receivedState = base.getSpecificStateGivenType(new State_Scripting_Ended());
				base.forceState(receivedState);
				return receivedState;
			}
			// Updated only after both early checks, so a '%' is still remembered when the '>'
			// arrives.
			m_PreviousCh = ch;
			startState = this.CurrentState;
			receivedState = base.submitInput(ch);
			
			if (receivedState != null && receivedState != startState)
			{
				if (startState is State_Looking_Left_Paren_Or_Quote && receivedState is State_Looking_Quote)
				{
					m_ParenAtEnd = true;
				}
				else if (receivedState is State_Looking_Right_Paren_Or_Complete)
				{
					// With the flag set a right paren is still required, so Looking_Right_Paren is
					// forced; otherwise the closing quote alone finishes the walk in Complete.
					if (m_ParenAtEnd)
						receivedState = base.getSpecificStateGivenType(new State_Looking_Right_Paren());
					else
						receivedState = base.getSpecificStateGivenType(new State_Complete());
					base.forceState(receivedState);
				}
			}
			return receivedState;
		}
	}
}
