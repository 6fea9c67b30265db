/*
 * Extends the generic state machine to track a function's argument list. After the base picks the
 * next state, it rewrites comment-end and bracket states into the state the parse should continue
 * in, then forces that state.
 */
using System.Text;
using com.rational.rose.rte.wm.services.parser.html.stateMachine;

namespace com.rational.rose.rte.wm.services.parser.jsp.stateMachine
{
	public class JavaFunctionStateMachine : StateMachine
	{
		private StringBuilder test;
		/// <summary>
		/// The state that was current when a possible comment began, used to resume once the
		/// comment ends.
		/// </summary>
		private IState m_ReturnToAfterCommentParse = null;
		private bool m_MultiLineComment = false;
		/// <summary>
		/// The number of right brackets still needed to finish. It starts at 1 and is restored to 1
		/// by resetToInitialState.
		/// </summary>
		private int m_NumberOfRightBracketsNeeded = 1;

		public JavaFunctionStateMachine()
		{
			InitBlock();
		}

		private void InitBlock()
		{
			test = new StringBuilder();
		}

		public override void resetToInitialState()
		{
			base.resetToInitialState();
			m_NumberOfRightBracketsNeeded = 1;
		}

		public override IState submitInput(char ch)
		{
			test.Append(ch);

			IState oldState = CurrentState;
			IState newState = base.submitInput(ch);

			// Adjustments apply only when the base moved to a different, non-null state; otherwise
			// the base result is returned untouched.
			if(newState != null && newState != oldState)
			{
				if(newState is State_Multi_Line_Comment)
					m_MultiLineComment = true;
				else if(newState is State_Single_Line_Comment)
					m_MultiLineComment = false;
				else if(newState is State_Possible_Comment)
					m_ReturnToAfterCommentParse = oldState;
				else if(newState is State_Comment_Has_Ended)
				{
					// A comment ends a type or a name being parsed, so move on to the next
					// expected element. Any other state returns to the state before the comment.
					if(m_ReturnToAfterCommentParse is State_Looking_Argument_Type)
						newState = m_ReturnToAfterCommentParse;

					else if(m_ReturnToAfterCommentParse is State_Parsing_Argument_Type)
						newState = getSpecificStateGivenType(new State_Looking_Argument_Name());

					else if(m_ReturnToAfterCommentParse is State_Looking_Argument_Name)
						newState = m_ReturnToAfterCommentParse;

					else if(m_ReturnToAfterCommentParse is State_Parsing_Argument_Name)
						newState = getSpecificStateGivenType(new State_Looking_Comma());	

					else if(m_ReturnToAfterCommentParse is State_Looking_Comma)
						newState = m_ReturnToAfterCommentParse;

					else if(m_ReturnToAfterCommentParse is State_Is_Function_Parse_Until_End)
						newState = m_ReturnToAfterCommentParse;

					else if(m_ReturnToAfterCommentParse is State_Looking_Right_Bracket)
						newState = m_ReturnToAfterCommentParse;

					else if(m_ReturnToAfterCommentParse != null)
						newState = m_ReturnToAfterCommentParse;
				}
				else if(newState is State_Right_Bracket_Found)
				{
					// In the bracket bookkeeping, a left bracket raises the count and a right
					// bracket lowers it. Starting from 1, "(" gives 2, then ")" gives 1 and the
					// machine keeps looking, and a second ")" reaches 0 and completes the
					// function.
					m_NumberOfRightBracketsNeeded --;
					
					if(m_NumberOfRightBracketsNeeded == 0)
						newState = getSpecificStateGivenType(new State_Complete_Is_Function());
					else
						newState = getSpecificStateGivenType(new State_Looking_Right_Bracket());
				}
				else if(newState is State_Left_Bracket_Found)
				{
					m_NumberOfRightBracketsNeeded ++;
					newState = getSpecificStateGivenType(new State_Looking_Right_Bracket());
				}

				// Overrides whatever state the base set, so the rewritten state is current for the
				// next character.
				forceState(newState);
			}

			return newState;
		}
	}
}
