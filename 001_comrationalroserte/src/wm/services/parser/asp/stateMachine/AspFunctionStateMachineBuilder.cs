namespace com.rational.rose.rte.wm.services.parser.asp.stateMachine {
	
	using com.rational.rose.rte.wm.services.parser.html.stateMachine;
	using com.rational.rose.rte.wm.services.parser.jsp.stateMachine;
	
	/// <summary>
	/// Builds one shared function-header machine once, when the type is first used. Every caller
	/// gets that same instance back.
	/// </summary>
	public class AspFunctionStateMachineBuilder {
		/// <summary>
		/// Each read rewinds the shared machine to its initial state. Any parse still using it is
		/// reset as well.
		/// </summary>
		public static IStateMachine StateMachine {
			get {
				m_StateMachine.resetToInitialState();
				return m_StateMachine;
			}
			
		}

		/* Creates a new service which builds the state machine. */
		private AspFunctionStateMachineBuilder() {
			build();
		}
		
		/// <summary>
		/// Transitions on a state are tried in the order they are added, and the first match wins.
		/// This is why specific characters are listed before the general non-whitespace one.
		/// </summary>
		private IStateMachine build() {
			
			// Create a state machine object to use...
			m_StateMachine = new StateMachine();
			
			IState complete = new State_Is_Function_Parse_Until_End();
			m_StateMachine.addState(complete);
			
			IState leftParenLeftQuote = new State_Looking_Left_Paren();
			m_StateMachine.addState(leftParenLeftQuote);
			
			IState illegal = new State_Illegal();
			m_StateMachine.addState(illegal);
			
			IState lookingSymbol = new State_Looking_Identifier();
			m_StateMachine.addState(lookingSymbol);
			
			IState parsingSymbol = new State_Parsing_Identifier();
			m_StateMachine.addState(parsingSymbol);
			
			IState lookingParameterName = new State_Looking_Argument_Name();
			m_StateMachine.addState(lookingParameterName);
			
			IState parsingParameterName = new State_Parsing_Argument_Name();
			m_StateMachine.addState(parsingParameterName);
			
			IState lookingComma = new State_Looking_Comma();
			m_StateMachine.addState(lookingComma);
			
			ITransition nonWSTransition = new Transition_Non_WhiteSpace();
			m_StateMachine.addTransition(nonWSTransition);
			
			ITransition WSTransition = new Transition_WhiteSpace();
			m_StateMachine.addTransition(WSTransition);
			
			ITransition linefeedTransition = new Transition_Linefeed();
			m_StateMachine.addTransition(linefeedTransition);
			
			ITransition carriageReturnTransition = new Transition_Carriage_Return();
			m_StateMachine.addTransition(carriageReturnTransition);
			
			ITransition rightParenTransition = new Transition_Right_Paren();
			m_StateMachine.addTransition(rightParenTransition);
			
			ITransition leftParenTransition = new Transition_Left_Paren();
			m_StateMachine.addTransition(leftParenTransition);
			
			ITransition commaTransition = new Transition_Comma();
			m_StateMachine.addTransition(commaTransition);
				
			// Add the states into the state machine graph...
			m_StateMachine.InitialState = lookingSymbol;
			
			// The first non-whitespace character starts the identifier. Leading blanks match
			// nothing, so they leave the machine where it is.
			lookingSymbol.AddTransition(nonWSTransition, parsingSymbol);
			
			parsingSymbol.AddTransition(leftParenTransition, lookingParameterName);
			// A line break right after the name ends the header with no parameter list.
			parsingSymbol.AddTransition(carriageReturnTransition, complete);    // as a shortcut...
			parsingSymbol.AddTransition(linefeedTransition, complete);    // as a shortcut...
			parsingSymbol.AddTransition(WSTransition, leftParenLeftQuote); // Do not go to parsing the parameter value,
																		   // I want to make sure the validator catches
																		   // anything that's out of place.
			
			leftParenLeftQuote.AddTransition(leftParenTransition, lookingParameterName);
			leftParenLeftQuote.AddTransition(carriageReturnTransition, complete);    // as a shortcut...
			leftParenLeftQuote.AddTransition(linefeedTransition, complete);    // as a shortcut...
			leftParenLeftQuote.AddTransition(nonWSTransition, illegal); // Do not go to parsing the parameter value,
																 // I want to make sure the validator catches
																 // anything that's out of place.
			
			lookingParameterName.AddTransition(rightParenTransition, complete);
			// Right paren is registered before non-whitespace. Otherwise ")" would be treated as
			// the start of a parameter name, as in "f()".
			lookingParameterName.AddTransition(nonWSTransition, parsingParameterName);
			parsingParameterName.AddTransition(WSTransition, lookingComma);
			// For "f(a,b)", the comma goes straight back to looking for the next name.
			parsingParameterName.AddTransition(commaTransition, lookingParameterName);
			parsingParameterName.AddTransition(rightParenTransition, complete);
			
			lookingComma.AddTransition(commaTransition, lookingParameterName);
			lookingComma.AddTransition(rightParenTransition, complete);
			// Anything except a comma or ")" after a name and a blank is illegal. StateMachine
			// throws on that unless it is inside a quote.
			lookingComma.AddTransition(nonWSTransition, illegal); // Do not go to parsing the parameter value,
																 // I want to make sure the validator catches
																 // anything that's out of place.
			
			// Finally!
			m_StateMachine.InitialState = lookingSymbol;  // Sets the current state for the graph.
			return m_StateMachine;
		}
		
		/* This is for testing purposes only */
		public static void  main(System.String[] args) {
			
			// Force the build...
			IStateMachine fsm = AspFunctionStateMachineBuilder.StateMachine;
			
			System.Console.Out.WriteLine("done.");
		}
		/// <summary>
		/// This must stay declared before m_Builder. Static initializers run in textual order, so a
		/// null assignment placed later would overwrite the machine that build() stored.
		/// </summary>
		private static IStateMachine m_StateMachine = null;
		private static AspFunctionStateMachineBuilder m_Builder = new AspFunctionStateMachineBuilder();
	}
}
