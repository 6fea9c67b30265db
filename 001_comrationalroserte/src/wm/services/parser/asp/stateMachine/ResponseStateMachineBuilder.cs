/*
 * Builds one shared ResponseStateMachine for text made of an optional left paren, a quoted
 * identifier and, when the paren was present, a right paren. A private static instance is created
 * during type initialization and its constructor runs build, filling the static field that the
 * StateMachine property rewinds and returns. Unexpected non-whitespace leads to complete_skip.
 */
namespace com.rational.rose.rte.wm.services.parser.asp.stateMachine
{
	using com.rational.rose.rte.wm.services.parser.html.stateMachine;
	using com.rational.rose.rte.wm.services.parser.jsp.stateMachine;
	
	public class ResponseStateMachineBuilder
	{
		public static IStateMachine StateMachine
		{
			get
			{
				m_StateMachine.resetToInitialState();
				return m_StateMachine;
			}
			
		}

		/* Creates a new service which builds the state machine. */
		private ResponseStateMachineBuilder()
		{
			build();
		}
		
		private IStateMachine build()
		{
			
			// Create a state machine object to use...
			m_StateMachine = new ResponseStateMachine();
			
			IState complete = new State_Complete();
			m_StateMachine.addState(complete);
			
			IState illegal = new State_Illegal();
			m_StateMachine.addState(illegal);
			
			IState lookingLeftParenOrQuote = new State_Looking_Left_Paren_Or_Quote();
			m_StateMachine.addState(lookingLeftParenOrQuote);								

			IState lookingQuote = new State_Looking_Quote();
			m_StateMachine.addState(lookingQuote);				
			
			IState parsingIdentifier = new State_Parsing_Identifier();
			m_StateMachine.addState(parsingIdentifier);
		
			// Has no outgoing edges; ResponseStateMachine replaces it with lookingRightParen or
			// complete as soon as it is entered.
			IState lookingRightParenOrComplete = new State_Looking_Right_Paren_Or_Complete();
			m_StateMachine.addState(lookingRightParenOrComplete);
			
			IState lookingRightParen = new State_Looking_Right_Paren();
			m_StateMachine.addState(lookingRightParen);
			
			IState complete_skip = new State_Complete_Skip();
			m_StateMachine.addState(complete_skip);
			
			// These two states have no edges and are reached only by forceState after a lookup by
			// type, so they must be registered; otherwise the lookup returns null and the next
			// submitInput throws UninitializedStateMachineException.
			IState scriptingTagEnded = new State_Scripting_Ended();
			m_StateMachine.addState(scriptingTagEnded);

			IState linefeedEncountered = new State_Linefeed_Encountered();
			m_StateMachine.addState(linefeedEncountered);

			ITransition quoteTransition = new Transition_Quote();
			m_StateMachine.addTransition(quoteTransition);
			
			ITransition leftParenTransition = new Transition_Left_Paren();
			m_StateMachine.addTransition(leftParenTransition);
			
			ITransition nonWSTransition = new Transition_Non_WhiteSpace();
			m_StateMachine.addTransition(nonWSTransition);
			
			ITransition rightParenTransition = new Transition_Right_Paren();
			m_StateMachine.addTransition(rightParenTransition);
			
			ITransition linefeedTransition = new Transition_Linefeed();
			m_StateMachine.addTransition(linefeedTransition);
			
			// Add the states into the state machine graph...
			m_StateMachine.InitialState = lookingLeftParenOrQuote;
			
			// quoteTransition and leftParenTransition are added before nonWSTransition, so they
			// are tried first.
			lookingLeftParenOrQuote.AddTransition(quoteTransition, parsingIdentifier);
			lookingLeftParenOrQuote.AddTransition(leftParenTransition, lookingQuote);
			lookingLeftParenOrQuote.AddTransition(nonWSTransition, complete_skip);
			
			lookingQuote.AddTransition(quoteTransition, parsingIdentifier);
			lookingQuote.AddTransition(nonWSTransition, complete_skip);	 
			
			// Characters inside the quotes match no edge and are skipped until the closing quote.
			parsingIdentifier.AddTransition(quoteTransition, lookingRightParenOrComplete);	
						
			lookingRightParen.AddTransition(rightParenTransition, complete);
			lookingRightParen.AddTransition(nonWSTransition, complete_skip);
					
			m_StateMachine.InitialState = lookingLeftParenOrQuote;
			
			// Finally!
			return m_StateMachine;
		}
		/// <summary>
		/// Must stay above m_Builder: static initializers run in textual order, and a later null
		/// assignment would discard the built machine.
		/// </summary>
		private static IStateMachine m_StateMachine = null;
		private static ResponseStateMachineBuilder m_Builder = new ResponseStateMachineBuilder();
	}
}
