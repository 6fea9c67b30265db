/*
 * Builds one shared Java function-declaration state machine and hands it out reset to its start
 * state. Loading the class runs the static initializers in textual order, so m_Builder's
 * constructor calls build, which fills m_JspStateMachine. The StateMachine getter resets and
 * returns that same instance every time, so callers share its state. The machine starts in
 * State_Looking_Identifier, reaches State_Complete_Not_Function on '=' or ';' before any '(', and
 * reaches State_Complete_Is_Function once a parameter list has closed and a ';' follows.
 */
using System;
using com.rational.rose.rte.wm.services.parser.html.stateMachine;
namespace com.rational.rose.rte.wm.services.parser.jsp.stateMachine
{
	/// <summary> Stateless utility class that builds the state machine that is
	/// 
	/// responsible for parsing and validating function declaration
	/// strings.
	/// 
	/// 
	/// @see com.rational.rose.rte.services.parser.html.stateMachine.IStateMachine
	/// @see com.rational.rose.rte.services.parser.html.stateMachine.AbstractState
	/// @see com.rational.rose.rte.services.parser.html.stateMachine.AbstractTransition
	/// </summary>
	
	public class JavaFunctionStateMachineBuilder
	{
		
		/// <summary> This state machine can be used to parse a function declatation.
		/// 
		/// To use the state machine one can do the following:
		/// 
		/// m_StateMachine = JavaFunctionStateMachineBuilder.StateMachine;
		/// 
		/// {
		///	try
		///	{
		///		m_CurrentState = m_StateMachine.submitInput(ch);
		///	}
		///	catch(IllegalInputException iie)
		///	{
		///		ch = (char) m_StringReader.Read();
		///	}
		///	catch(_IllegalStateException ise)
		///	{
		///		break;
		///	}
		/// }
		/// 
		/// </summary>
		public static com.rational.rose.rte.wm.services.parser.html.stateMachine.IStateMachine StateMachine
		{
			get
			{
				// The reset is needed because the one shared machine keeps whatever state the
				// previous parse left it in; without it a new declaration would start mid-comment
				// or mid-argument list.
				m_JspStateMachine.resetToInitialState();
				return m_JspStateMachine;
			}
			
		}
		
		/// <summary> The one state machine that we use for function validation.</summary>
		private static com.rational.rose.rte.wm.services.parser.html.stateMachine.IStateMachine m_JspStateMachine = null;
		/// <summary>
		/// This must stay below m_JspStateMachine: static initializers run in textual order, so if
		/// it came first, the "= null" initializer would run afterwards and wipe out the machine
		/// that build just assigned.
		/// </summary>
		private static JavaFunctionStateMachineBuilder m_Builder = new JavaFunctionStateMachineBuilder();
		
		/// <summary> Only this class can make one of it's instances.</summary>
		private JavaFunctionStateMachineBuilder()
		{
			// The return value of build is ignored; the machine is reached only through the static
			// field that build assigns.
			build();
		}
		
		/// <summary>
		/// Builds a state machine based on the Java function
		/// </summary>
		private com.rational.rose.rte.wm.services.parser.html.stateMachine.IStateMachine build()
		{
			// Each call to build replaces the shared instance with a fresh machine, so states and
			// transitions are never added twice to one machine.
			m_JspStateMachine = new JavaFunctionStateMachine();
			
			// Every state and transition object is registered with the machine before any state is
			// wired to a transition below.
			IState vStateCompleteIsFunction = new State_Complete_Is_Function();
			m_JspStateMachine.addState(vStateCompleteIsFunction);
			
			IState vStateCompleteNotFunction = new State_Complete_Not_Function();
			m_JspStateMachine.addState(vStateCompleteNotFunction);
			
			IState vStateIsFunctionParseUntilEnd = new State_Is_Function_Parse_Until_End();
			m_JspStateMachine.addState(vStateIsFunctionParseUntilEnd);
			
			IState vStateNonFunctionParseUntilEnd = new State_Non_Function_Parse_Until_End();
			m_JspStateMachine.addState(vStateNonFunctionParseUntilEnd);
			
			IState vStateLookingRightBracket = new State_Looking_Right_Bracket();
			m_JspStateMachine.addState(vStateLookingRightBracket);
			
			IState vStateIllegal = new State_Illegal();
			m_JspStateMachine.addState(vStateIllegal);
			
			IState vStateLookingIdentifier = new State_Looking_Identifier();
			m_JspStateMachine.addState(vStateLookingIdentifier);
			
			IState vStateParsingIdentifier = new State_Parsing_Identifier();
			m_JspStateMachine.addState(vStateParsingIdentifier);
			
			IState vStateLookingArgumentType = new State_Looking_Argument_Type();
			m_JspStateMachine.addState(vStateLookingArgumentType);
			
			IState vStateLookingArgumentName = new State_Looking_Argument_Name();
			m_JspStateMachine.addState(vStateLookingArgumentName);
			
			IState vStateParsingArgumentType = new State_Parsing_Argument_Type();
			m_JspStateMachine.addState(vStateParsingArgumentType);
			
			IState vStateParsingArgumentName = new State_Parsing_Argument_Name();
			m_JspStateMachine.addState(vStateParsingArgumentName);
			
			IState vStateLookingComma = new State_Looking_Comma();
			m_JspStateMachine.addState(vStateLookingComma);
			
			IState vStatePossibleComment = new State_Possible_Comment();
			m_JspStateMachine.addState(vStatePossibleComment);
			
			IState vStateSingleLineComment = new State_Single_Line_Comment();
			m_JspStateMachine.addState(vStateSingleLineComment);
			
			IState vStateMultipleLineComment = new State_Multi_Line_Comment();
			m_JspStateMachine.addState(vStateMultipleLineComment);
			
			IState vStateLookingEndComment = new State_Looking_End_Comment();
			m_JspStateMachine.addState(vStateLookingEndComment);
			
			IState vStateCommentHasEnded = new State_Comment_Has_Ended();
			m_JspStateMachine.addState(vStateCommentHasEnded);
			
			IState vStateRightBracketFound = new State_Right_Bracket_Found();
			m_JspStateMachine.addState(vStateRightBracketFound);
			
			IState vStateLeftBracketFound = new State_Left_Bracket_Found();
			m_JspStateMachine.addState(vStateLeftBracketFound);
			
			ITransition vTransitionSemiColon = new Transition_Semicolon();
			m_JspStateMachine.addTransition(vTransitionSemiColon);
			
			ITransition vTransitionEquals = new Transition_Equals();
			m_JspStateMachine.addTransition(vTransitionEquals);
			
			ITransition vTransitionNonWhitespace = new Transition_Non_WhiteSpace();
			m_JspStateMachine.addTransition(vTransitionNonWhitespace);
			
			ITransition vTransitionWhiteSpace = new Transition_WhiteSpace();
			m_JspStateMachine.addTransition(vTransitionWhiteSpace);
			
			ITransition vTransitionRightParen = new Transition_Right_Paren();
			m_JspStateMachine.addTransition(vTransitionRightParen);
			
			ITransition vTransitionLeftParen = new Transition_Left_Paren();
			m_JspStateMachine.addTransition(vTransitionLeftParen);
			
			ITransition vTransitionLeftBracket = new Transition_Left_Bracket();
			m_JspStateMachine.addTransition(vTransitionLeftBracket);
			
			ITransition vTransitionRightBracket = new Transition_Right_Bracket();
			m_JspStateMachine.addTransition(vTransitionRightBracket);
			
			ITransition vTransitionComma = new Transition_Comma();
			m_JspStateMachine.addTransition(vTransitionComma);
			
			ITransition vTransitionAsterisk = new Transition_Asterisk();
			m_JspStateMachine.addTransition(vTransitionAsterisk);
			
			// Carriage return and linefeed are wired only out of the single-line comment state, so
			// either one ends a "//" comment.
			ITransition vTransitionCarriageReturn = new Transition_Carriage_Return();
			m_JspStateMachine.addTransition(vTransitionCarriageReturn);
			
			ITransition vTransitionLinefeed = new Transition_Linefeed();
			m_JspStateMachine.addTransition(vTransitionLinefeed);
			
			ITransition vTransitionForwardSlash = new Transition_Forward_Slash();
			m_JspStateMachine.addTransition(vTransitionForwardSlash);
			
			// The any-character transition is wired only to the comment states, to leave
			// State_Possible_Comment or State_Looking_End_Comment on a character that isn't '/' or
			// '*'.
			ITransition vTransitionAnyCharacter = new Transition_Any_Character();
			m_JspStateMachine.addTransition(vTransitionAnyCharacter);
			
			// Parsing always starts by looking for the first identifier, since the getter resets
			// the machine to this state.
			m_JspStateMachine.InitialState = vStateLookingIdentifier;
			
			// Build state "state_looking_indentifier"
			vStateLookingIdentifier.AddTransition(vTransitionEquals, vStateNonFunctionParseUntilEnd);
			vStateLookingIdentifier.AddTransition(vTransitionSemiColon, vStateCompleteNotFunction);
			vStateLookingIdentifier.AddTransition(vTransitionLeftParen, vStateLookingArgumentType);
			vStateLookingIdentifier.AddTransition(vTransitionForwardSlash, vStatePossibleComment);
			// The specific characters are wired before the non-whitespace catch-all. Trace for
			// "int x = 5;": 'i' goes to Parsing_Identifier, the blank back here, 'x' to
			// Parsing_Identifier, the blank back here, '=' to Non_Function_Parse_Until_End, and
			// ';' to Complete_Not_Function.
			vStateLookingIdentifier.AddTransition(vTransitionNonWhitespace, vStateParsingIdentifier);
			
			// Build state "state_parsing_indentifier"
			vStateParsingIdentifier.AddTransition(vTransitionEquals, vStateNonFunctionParseUntilEnd);
			vStateParsingIdentifier.AddTransition(vTransitionSemiColon, vStateCompleteNotFunction);
			vStateParsingIdentifier.AddTransition(vTransitionLeftParen, vStateLookingArgumentType);
			vStateParsingIdentifier.AddTransition(vTransitionForwardSlash, vStatePossibleComment);
			// Whitespace ends one identifier, so "public void run" goes back and forth between
			// this state and Looking_Identifier once per word.
			vStateParsingIdentifier.AddTransition(vTransitionWhiteSpace, vStateLookingIdentifier);
			
			// Build state "state_looking_argument_type"
			vStateLookingArgumentType.AddTransition(vTransitionForwardSlash, vStatePossibleComment);
			// An empty parameter list "()" goes straight from the '(' state to the state that
			// waits for the declaration's end.
			vStateLookingArgumentType.AddTransition(vTransitionRightParen, vStateIsFunctionParseUntilEnd);
			// Trace for "void f(int a);": '(' leads here, 'i' to Parsing_Argument_Type, the blank
			// to Looking_Argument_Name, 'a' to Parsing_Argument_Name, ')' to
			// Is_Function_Parse_Until_End, and ';' to Complete_Is_Function.
			vStateLookingArgumentType.AddTransition(vTransitionNonWhitespace, vStateParsingArgumentType);
			
			// Build state "state_parsing_argument_type"
			vStateParsingArgumentType.AddTransition(vTransitionWhiteSpace, vStateLookingArgumentName);
			vStateParsingArgumentType.AddTransition(vTransitionForwardSlash, vStatePossibleComment);
			
			// Build state "state_looking_argument_name"
			vStateLookingArgumentName.AddTransition(vTransitionForwardSlash, vStatePossibleComment);
			vStateLookingArgumentName.AddTransition(vTransitionNonWhitespace, vStateParsingArgumentName);
			
			// Build state "state_parsing_argument_name"
			vStateParsingArgumentName.AddTransition(vTransitionWhiteSpace, vStateLookingComma);
			// A comma right after an argument name, with no blank between, starts the next
			// argument's type, as in "int a,int b".
			vStateParsingArgumentName.AddTransition(vTransitionComma, vStateLookingArgumentType);
			vStateParsingArgumentName.AddTransition(vTransitionRightParen, vStateIsFunctionParseUntilEnd);
			vStateParsingArgumentName.AddTransition(vTransitionForwardSlash, vStatePossibleComment);
			
			// Build state "state_looking_comma"
			vStateLookingComma.AddTransition(vTransitionComma, vStateLookingArgumentType);
			vStateLookingComma.AddTransition(vTransitionRightParen, vStateIsFunctionParseUntilEnd);
			vStateLookingComma.AddTransition(vTransitionForwardSlash, vStatePossibleComment);
			// Any other non-whitespace after an argument name and a blank, such as the 'b' in
			// "(int a b)", leads to State_Illegal.
			vStateLookingComma.AddTransition(vTransitionNonWhitespace, vStateIllegal);
			
			// Build state "state_is_function_parse_until_end"
			vStateIsFunctionParseUntilEnd.AddTransition(vTransitionForwardSlash, vStatePossibleComment);
			// A ';' after the parameter list completes a declaration without a body.
			vStateIsFunctionParseUntilEnd.AddTransition(vTransitionSemiColon, vStateCompleteIsFunction);
			// A '{' after the parameter list starts looking for the body's closing bracket.
			vStateIsFunctionParseUntilEnd.AddTransition(vTransitionLeftBracket, vStateLookingRightBracket);
			
			// Build state "state_possible_comment"
			vStatePossibleComment.AddTransition(vTransitionForwardSlash, vStateSingleLineComment);
			// After a '/', a second '/' starts a single-line comment and '*' a multi-line one; any
			// other character goes to State_Comment_Has_Ended.
			vStatePossibleComment.AddTransition(vTransitionAsterisk, vStateMultipleLineComment);
			vStatePossibleComment.AddTransition(vTransitionAnyCharacter, vStateCommentHasEnded);
			
			// Build state "state_single_line_comment"
			vStateSingleLineComment.AddTransition(vTransitionLinefeed, vStateCommentHasEnded);
			// Both '\n' and '\r' go through the comment-ended state.
			vStateSingleLineComment.AddTransition(vTransitionCarriageReturn, vStateCommentHasEnded);
			
			// Build state "state_multi_line_comment"
			vStateMultipleLineComment.AddTransition(vTransitionAsterisk, vStateLookingEndComment);
			
			// Build state "state_looking_end_comment"
			vStateLookingEndComment.AddTransition(vTransitionForwardSlash, vStateCommentHasEnded);
			vStateLookingEndComment.AddTransition(vTransitionAsterisk, vStateLookingEndComment);
			vStateLookingEndComment.AddTransition(vTransitionAnyCharacter, vStateMultipleLineComment);
			
			// Build state "state_looking_right_bracket"
			vStateLookingRightBracket.AddTransition(vTransitionRightBracket, vStateRightBracketFound);
			// A nested '{' inside a body leads to State_Left_Bracket_Found rather than back to
			// this state.
			vStateLookingRightBracket.AddTransition(vTransitionLeftBracket, vStateLeftBracketFound);
			vStateLookingRightBracket.AddTransition(vTransitionForwardSlash, vStatePossibleComment);
			
			// Build state "state_non_function_parse_until_end"
			vStateNonFunctionParseUntilEnd.AddTransition(vTransitionSemiColon, vStateCompleteNotFunction);
			
			// The same object was already stored in m_JspStateMachine; returning it adds nothing
			// the field doesn't already hold.
			return m_JspStateMachine;
		}
		
		/// <summary>
		/// Reads the StateMachine property once and prints "done.", so running it builds and resets
		/// the machine.
		/// </summary>
		public static void  main(System.String[] args)
		{
			System.Object tempObject;
			// Reading the property forces the class's static initialization, which runs build
			// through the m_Builder constructor.
			tempObject = StateMachine;
			System.Console.Out.WriteLine("done.");
		}
	}
}
