/*
 * Builds one shared SetStateMachine that walks a variable name, an optional gap, an equals
 * transition, an object-creation name, a left paren, a quoted ProgId and a right paren to
 * State_Complete. A private static instance is created during type initialization and its
 * constructor runs build into the static field that the StateMachine property rewinds and returns.
 * Misplaced non-whitespace leads to complete_skip rather than illegal.
 */
namespace com.rational.rose.rte.wm.services.parser.asp.stateMachine {
	using com.rational.rose.rte.wm.services.parser.html.stateMachine;
	using com.rational.rose.rte.wm.services.parser.jsp.stateMachine;
	
	public class SetStateMachineBuilder {
		public static IStateMachine StateMachine {
			get {
				m_StateMachine.resetToInitialState();
				return m_StateMachine;
			}
		}
		/// <summary>
		/// Static initializers run in textual order, so this null assignment happens before
		/// m_Builder runs build and fills the field.
		/// </summary>
		private static IStateMachine m_StateMachine = null;
		private static SetStateMachineBuilder m_Builder = new SetStateMachineBuilder();

        /* Creates a new service which builds the state machine. */
        private SetStateMachineBuilder()
        {
            build();
        }

        private IStateMachine build()
        {

            // Create a state machine object to use...
            m_StateMachine = new SetStateMachine();

            IState complete = new State_Complete();
            m_StateMachine.addState(complete);

            IState illegal = new State_Illegal();
            m_StateMachine.addState(illegal);

            IState lookingVariable = new State_Looking_Variable();
            m_StateMachine.addState(lookingVariable);

            IState parsingVariable = new State_Parsing_Variable();
            m_StateMachine.addState(parsingVariable);

            IState lookingEquals = new State_Looking_Equals();
            m_StateMachine.addState(lookingEquals);

            IState lookingCreateObject = new State_Looking_CreateObject();
            m_StateMachine.addState(lookingCreateObject);

            // parsingCreateObject gets no edges here; SetStateMachine buffers the name itself and
            // forces lookingLeftParen or complete_skip.
            IState parsingCreateObject = new State_Parsing_CreateObject();
            m_StateMachine.addState(parsingCreateObject);

            // No edge leads into lookingLeftParen; it is reached only by forceState after a lookup
            // by type, so it must be registered.
            IState lookingLeftParen = new State_Looking_Left_Paren();
            m_StateMachine.addState(lookingLeftParen);

            IState lookingQuote = new State_Looking_Quote();
            m_StateMachine.addState(lookingQuote);

            IState parsingProgId = new State_Parsing_ProgId();
            m_StateMachine.addState(parsingProgId);

            IState lookingRightParen = new State_Looking_Right_Paren();
            m_StateMachine.addState(lookingRightParen);

            IState complete_skip = new State_Complete_Skip();
            m_StateMachine.addState(complete_skip);

            // Like lookingLeftParen, these are reached only via forceState; without registration
            // the lookup returns null and the next submitInput throws.
            IState scriptingTagEnded = new State_Scripting_Ended();
            m_StateMachine.addState(scriptingTagEnded);

            IState LinefeedEncountered = new State_Linefeed_Encountered();
            m_StateMachine.addState(LinefeedEncountered);

            ITransition equalsTransition = new Transition_Equals();
            m_StateMachine.addTransition(equalsTransition);

            ITransition quoteTransition = new Transition_Quote();
            m_StateMachine.addTransition(quoteTransition);

            ITransition leftParenTransition = new Transition_Left_Paren();
            m_StateMachine.addTransition(leftParenTransition);
			
            ITransition nonWSTransition = new Transition_Non_WhiteSpace();
            m_StateMachine.addTransition(nonWSTransition);
			
            ITransition WSTransition = new Transition_WhiteSpace();
            m_StateMachine.addTransition(WSTransition);
            
            ITransition rightParenTransition = new Transition_Right_Paren();
			m_StateMachine.addTransition(rightParenTransition);
				
			// Add the states into the state machine graph...
			m_StateMachine.InitialState = lookingVariable;

			// parsingVariable has no non-whitespace edge, so name characters match nothing and
			// keep it current until a whitespace or equals transition.
			lookingVariable.AddTransition(nonWSTransition, parsingVariable);

			parsingVariable.AddTransition(WSTransition, lookingEquals);
			parsingVariable.AddTransition(equalsTransition, lookingCreateObject);

			lookingEquals.AddTransition(equalsTransition, lookingCreateObject);
			// After the gap, anything but the equals transition abandons the walk via
			// complete_skip.
			lookingEquals.AddTransition(nonWSTransition, complete_skip);

			lookingCreateObject.AddTransition(nonWSTransition, parsingCreateObject);

			lookingLeftParen.AddTransition(leftParenTransition, lookingQuote);
			lookingLeftParen.AddTransition(nonWSTransition, complete_skip);

            // lookingQuote is a State_Looking_Quote, so the base machine tracks '\'' characters
            // here for its inside-quote rule.
            lookingQuote.AddTransition(quoteTransition, parsingProgId);
			lookingQuote.AddTransition(nonWSTransition, complete_skip);

            // ProgId characters match no edge and are skipped until the closing quote.
            parsingProgId.AddTransition(quoteTransition, lookingRightParen);

			lookingRightParen.AddTransition(rightParenTransition, complete);
			lookingRightParen.AddTransition(nonWSTransition, complete_skip);

			m_StateMachine.InitialState = lookingVariable;
			
			// Finally!
			return m_StateMachine;
		}
	}
}
