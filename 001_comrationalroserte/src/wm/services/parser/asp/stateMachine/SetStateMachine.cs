/*
 * Extends the base machine for the Set graph: while in State_Parsing_CreateObject it collects
 * characters and compares them, ignoring case, with "Server.CreateObject", forcing
 * State_Looking_Left_Paren on a match or State_Complete_Skip once the text grows longer. A
 * linefeed, or a '%' then '>', forces dedicated states as in the Response machine.
 */
namespace com.rational.rose.rte.wm.services.parser.asp.stateMachine {
	using System;
	using StringBuilder = System.Text.StringBuilder;
	using com.rational.rose.rte.wm.services.parser.html.stateMachine;
	using com.rational.rose.rte.wm.services.parser.jsp.stateMachine;
	
	public class SetStateMachine:StateMachine {
		private void  InitBlock()
		{
			candidate = new StringBuilder();
		}
		private const System.String CREATE_OBJECT = "Server.CreateObject";
		private System.Text.StringBuilder candidate;
		private char m_PreviousCh = (char) 0;
		
		public SetStateMachine()
		{
			InitBlock();
		}
		public override void  resetToInitialState()
		{
			base.resetToInitialState();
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
			m_PreviousCh = ch;
			
			startState = this.CurrentState;
			receivedState = base.submitInput(ch);
			
			// Entering the state starts a fresh buffer holding the entering character, so reset
			// need not clear it.
			if (receivedState is State_Parsing_CreateObject)
			{
				candidate = new StringBuilder();
				candidate.Append(ch);
				return receivedState;
			}
			else if (startState is State_Parsing_CreateObject)
			{
				// The state has no edges, so base returns null and each later character lands
				// here. Example: the entering 'S' plus 18 more characters gives 19, the constant's
				// length; a match forces Looking_Left_Paren, while a 20th character forces
				// Complete_Skip.
				candidate.Append(ch);
				if (candidate.Length > CREATE_OBJECT.Length)
				{
					receivedState = base.getSpecificStateGivenType(new State_Complete_Skip());
					base.forceState(receivedState);
				}
				else if (candidate.ToString().ToUpper().Equals(CREATE_OBJECT.ToUpper()))
				{
					receivedState = base.getSpecificStateGivenType(new State_Looking_Left_Paren());
					base.forceState(receivedState);
				}
			}

			return receivedState;
		}
	}
}
