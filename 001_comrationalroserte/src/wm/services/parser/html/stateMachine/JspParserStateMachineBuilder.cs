/*
 * Builds one shared state machine for the attributes of a JSP tag, the same way the HTML builder
 * does. The static m_Builder initializer calls build once, and StateMachine resets and returns
 * that single instance. The wiring differs: percentSignFound ends a tag like '/' does, and a key
 * followed directly by '>' is illegal rather than valueless. After a key and whitespace, only '='
 * is accepted, and there is no boolean-check state.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine{
	
	public class JspParserStateMachineBuilder
	{
		public static IStateMachine StateMachine
		{
			get
			{
				// Every read resets the shared machine, discarding any progress another caller
				// left in it.
				m_JspStateMachine.resetToInitialState();
				return m_JspStateMachine;
			}
			
		}
		/// <summary>
		/// This must stay above m_Builder. Initializers run in text order, and this null would
		/// otherwise overwrite the built machine.
		/// </summary>
		private static IStateMachine m_JspStateMachine = null;
		private static JspParserStateMachineBuilder m_Builder = new JspParserStateMachineBuilder();
		
		private JspParserStateMachineBuilder()
		{
			build();
		}
		
		private IStateMachine build()
		{
			// Each state and transition is created once and registered before the wiring below
			// refers to it.
			m_JspStateMachine = new StateMachine();
			
			IState endState = new State_Complete();
			m_JspStateMachine.addState(endState);
			
			IState illegalState = new State_Illegal();
			m_JspStateMachine.addState(illegalState);
			
			IState inspectForEqualsCharState = new State_Looking_Equals();
			m_JspStateMachine.addState(inspectForEqualsCharState);
			
			IState inspectForKeyCharState = new State_Looking_Key();
			m_JspStateMachine.addState(inspectForKeyCharState);
			
			IState inspectForQuoteCharState = new State_Looking_Quote();
			m_JspStateMachine.addState(inspectForQuoteCharState);
			
			IState inspectForTickCharState = new State_Looking_Tick();
			m_JspStateMachine.addState(inspectForTickCharState);
			
			IState inspectForWhiteSpaceCharState = new State_Looking_Space();
			m_JspStateMachine.addState(inspectForWhiteSpaceCharState);
			
			IState inspectForValueQualifierState = new State_Looking_ValueQualifier();
			m_JspStateMachine.addState(inspectForValueQualifierState);
			
			IState inspectForIdentifierCharState = new State_Parsing_Key();
			m_JspStateMachine.addState(inspectForIdentifierCharState);
			
			IState inspectForEndTokenState = new State_Looking_EndToken();
			m_JspStateMachine.addState(inspectForEndTokenState);
			
			ITransition endSymbolFound = new Transition_EndToken();
			m_JspStateMachine.addTransition(endSymbolFound);
			
			ITransition equalsFound = new Transition_Equals();
			m_JspStateMachine.addTransition(equalsFound);
			
			ITransition nonWhiteSpaceFound = new Transition_Non_WhiteSpace();
			m_JspStateMachine.addTransition(nonWhiteSpaceFound);
			
			ITransition quoteFound = new Transition_Quote();
			m_JspStateMachine.addTransition(quoteFound);
			
			ITransition tickFound = new Transition_Tick();
			m_JspStateMachine.addTransition(tickFound);
			
			ITransition whiteSpaceFound = new Transition_WhiteSpace();
			m_JspStateMachine.addTransition(whiteSpaceFound);
			
			ITransition forwardSlashFound = new Transition_ForwardSlash();
			m_JspStateMachine.addTransition(forwardSlashFound);
			
			ITransition percentSignFound = new Transition_Percent();
			m_JspStateMachine.addTransition(percentSignFound);
			
			m_JspStateMachine.InitialState = inspectForKeyCharState;
			
			//////////////////////////////////////////////////////////////////
			// This is where things are set up to fire along transitions.   //
			// To re-iterate, these are interrogated based upon which state //
			// is being held.                                               //
			//////////////////////////////////////////////////////////////////
			
			inspectForKeyCharState.AddTransition(endSymbolFound, endState);
			// Both '/' and percentSignFound move to the end-token state, where only a following
			// '>' completes the tag.
			inspectForKeyCharState.AddTransition(forwardSlashFound, inspectForEndTokenState);
			inspectForKeyCharState.AddTransition(percentSignFound, inspectForEndTokenState);
			inspectForKeyCharState.AddTransition(nonWhiteSpaceFound, inspectForIdentifierCharState);
			
			// A key must be followed by '=', or by whitespace and then '='. A '>' straight after a
			// key is illegal.
			inspectForIdentifierCharState.AddTransition(equalsFound, inspectForValueQualifierState);
			inspectForIdentifierCharState.AddTransition(whiteSpaceFound, inspectForEqualsCharState);
			inspectForIdentifierCharState.AddTransition(endSymbolFound, illegalState);
			
			// After the whitespace, any non-whitespace other than '=' is illegal, and no '>'
			// transition is wired here.
			inspectForEqualsCharState.AddTransition(equalsFound, inspectForValueQualifierState);
			inspectForEqualsCharState.AddTransition(nonWhiteSpaceFound, illegalState);
			
			// The value is chosen as in HTML: tick, quote or bare. A '>' right after '=' is
			// illegal.
			inspectForValueQualifierState.AddTransition(tickFound, inspectForTickCharState);
			inspectForValueQualifierState.AddTransition(quoteFound, inspectForQuoteCharState);
			inspectForValueQualifierState.AddTransition(endSymbolFound, illegalState);
			inspectForValueQualifierState.AddTransition(nonWhiteSpaceFound, inspectForWhiteSpaceCharState);
			
			// A delimited value ends on its matching delimiter and returns to key search. A '>'
			// inside it is illegal.
			inspectForTickCharState.AddTransition(tickFound, inspectForKeyCharState);
			inspectForTickCharState.AddTransition(endSymbolFound, illegalState);
			
			inspectForQuoteCharState.AddTransition(quoteFound, inspectForKeyCharState);
			inspectForQuoteCharState.AddTransition(endSymbolFound, illegalState);
			
			// A bare value ends on whitespace, or on '>', which also closes the tag.
			inspectForWhiteSpaceCharState.AddTransition(whiteSpaceFound, inspectForKeyCharState);
			inspectForWhiteSpaceCharState.AddTransition(endSymbolFound, endState);
			
			// In the end-token state only '>' completes the tag; any other character is illegal.
			inspectForEndTokenState.AddTransition(endSymbolFound, endState);
			inspectForEndTokenState.AddTransition(whiteSpaceFound, illegalState);
			inspectForEndTokenState.AddTransition(nonWhiteSpaceFound, illegalState);
			
			return m_JspStateMachine;
		}
	}
}
