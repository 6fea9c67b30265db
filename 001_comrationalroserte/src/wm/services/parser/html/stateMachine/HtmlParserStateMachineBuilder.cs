/*
 * Builds one state machine per process for reading the attributes inside an HTML tag up to its
 * closing '>'. The static m_Builder initializer runs the private constructor, whose build call
 * fills m_HtmlStateMachine with states, transitions and per-state wiring. StateMachine resets that
 * single shared instance to its start state on every read. A caller must therefore finish with it
 * before any other caller fetches it.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine{
	
	public class HtmlParserStateMachineBuilder
	{
		public static IStateMachine StateMachine
		{
			get
			{
				// The reset happens on every get, so any progress a previous caller left in the
				// machine is lost.
				m_HtmlStateMachine.resetToInitialState();
				return m_HtmlStateMachine;
			}
			
		}
		/// <summary>
		/// Static initializers run in text order, so this null assignment runs before m_Builder's
		/// constructor fills the field. Declared after m_Builder, it would wipe out the built
		/// machine.
		/// </summary>
		private static IStateMachine m_HtmlStateMachine = null;
		private static HtmlParserStateMachineBuilder m_Builder = new HtmlParserStateMachineBuilder();
		
		private HtmlParserStateMachineBuilder()
		{
			build();
		}
		
		/// <summary>
		/// Every state and transition is registered on the machine before the wiring below refers
		/// to it.
		/// </summary>
		private IStateMachine build()
		{
			m_HtmlStateMachine = new StateMachine();
			
			IState endState = new State_Complete();
			m_HtmlStateMachine.addState(endState);
			
			IState illegalState = new State_Illegal();
			m_HtmlStateMachine.addState(illegalState);
			
			IState inspectForEqualsCharState = new State_Looking_Equals();
			m_HtmlStateMachine.addState(inspectForEqualsCharState);
			
			IState inspectForKeyCharState = new State_Looking_Key();
			m_HtmlStateMachine.addState(inspectForKeyCharState);
			
			IState inspectForQuoteCharState = new State_Looking_Quote();
			m_HtmlStateMachine.addState(inspectForQuoteCharState);
			
			IState inspectForTickCharState = new State_Looking_Tick();
			m_HtmlStateMachine.addState(inspectForTickCharState);
			
			IState inspectForWhiteSpaceCharState = new State_Looking_Space();
			m_HtmlStateMachine.addState(inspectForWhiteSpaceCharState);
			
			IState inspectForValueQualifierState = new State_Looking_ValueQualifier();
			m_HtmlStateMachine.addState(inspectForValueQualifierState);
			
			IState inspectForValueCharState = new State_Parsing_Key();
			m_HtmlStateMachine.addState(inspectForValueCharState);
			
			IState inspectForBooleanCheckState = new State_End_Token_Found_Check_Boolean();
			m_HtmlStateMachine.addState(inspectForBooleanCheckState);
			
			IState inspectForEndTokenState = new State_Looking_EndToken();
			m_HtmlStateMachine.addState(inspectForEndTokenState);
			
			ITransition endSymbolFound = new Transition_EndToken();
			m_HtmlStateMachine.addTransition(endSymbolFound);
			
			ITransition equalsFound = new Transition_Equals();
			m_HtmlStateMachine.addTransition(equalsFound);
			
			ITransition nonWhiteSpaceFound = new Transition_Non_WhiteSpace();
			m_HtmlStateMachine.addTransition(nonWhiteSpaceFound);
			
			ITransition quoteFound = new Transition_Quote();
			m_HtmlStateMachine.addTransition(quoteFound);
			
			ITransition tickFound = new Transition_Tick();
			m_HtmlStateMachine.addTransition(tickFound);
			
			ITransition whiteSpaceFound = new Transition_WhiteSpace();
			m_HtmlStateMachine.addTransition(whiteSpaceFound);
			
			ITransition forwardSlashFound = new Transition_ForwardSlash();
			m_HtmlStateMachine.addTransition(forwardSlashFound);
			
			// Parsing starts by expecting a key.
			m_HtmlStateMachine.InitialState = inspectForKeyCharState;
			
			//////////////////////////////////////////////////////////////////
			// This is where things are set up to fire along transitions.   //
			// To re-iterate, these are interrogated based upon which state //
			// is being held.                                               //
			//////////////////////////////////////////////////////////////////
			
			inspectForKeyCharState.AddTransition(endSymbolFound, endState);
			// At a key position, '>' ends the tag, '/' waits for the '>' of "/>", and other
			// non-whitespace starts a key. Example: "/>" goes from Looking_Key to Looking_EndToken
			// to Complete.
			inspectForKeyCharState.AddTransition(forwardSlashFound, inspectForEndTokenState);
			inspectForKeyCharState.AddTransition(nonWhiteSpaceFound, inspectForValueCharState);
			
			// Inside a key, '=' leads to a value and whitespace to a search for '='. A '>' leads
			// to the boolean-check state for a valueless attribute that ends the tag.
			inspectForValueCharState.AddTransition(equalsFound, inspectForValueQualifierState);
			inspectForValueCharState.AddTransition(whiteSpaceFound, inspectForEqualsCharState);
			inspectForValueCharState.AddTransition(endSymbolFound, inspectForBooleanCheckState);
			
			// After a key and whitespace, '=' still leads to a value.
			inspectForEqualsCharState.AddTransition(equalsFound, inspectForValueQualifierState);
			// A key followed by whitespace and then '>' or another key was a valueless attribute.
			inspectForEqualsCharState.AddTransition(endSymbolFound, endState);
			inspectForEqualsCharState.AddTransition(nonWhiteSpaceFound, inspectForValueCharState);
			
			// After '=', a tick or quote opens a delimited value and other non-whitespace opens a
			// bare one. A '>' here is illegal because the value is missing.
			inspectForValueQualifierState.AddTransition(tickFound, inspectForTickCharState);
			inspectForValueQualifierState.AddTransition(quoteFound, inspectForQuoteCharState);
			inspectForValueQualifierState.AddTransition(endSymbolFound, illegalState);
			inspectForValueQualifierState.AddTransition(nonWhiteSpaceFound, inspectForWhiteSpaceCharState);
			
			// A delimited value runs until its matching delimiter, then returns to key search. A
			// '>' before the delimiter is illegal.
			inspectForTickCharState.AddTransition(tickFound, inspectForKeyCharState);
			inspectForTickCharState.AddTransition(endSymbolFound, illegalState);
			
			inspectForQuoteCharState.AddTransition(quoteFound, inspectForKeyCharState);
			inspectForQuoteCharState.AddTransition(endSymbolFound, illegalState);
			
			// A bare value ends at whitespace, or at '>', which also ends the tag.
			inspectForWhiteSpaceCharState.AddTransition(whiteSpaceFound, inspectForKeyCharState);
			inspectForWhiteSpaceCharState.AddTransition(endSymbolFound, endState);
			
			// After '/', only '>' is accepted.
			inspectForEndTokenState.AddTransition(endSymbolFound, endState);
			inspectForEndTokenState.AddTransition(nonWhiteSpaceFound, illegalState);
			inspectForEndTokenState.AddTransition(whiteSpaceFound, illegalState);
			
			return m_HtmlStateMachine;
		}
		/// <summary>
		/// Reading the property forces the static build; it then prints "done.".
		/// </summary>
		public static void main(System.String[] args)
		{
			IStateMachine psm = StateMachine;
			System.Console.Out.WriteLine("done.");
		}
	}
}
