/*
 * Builds, once per process, a shared character-driven state machine that checks text made of a
 * key, an optional gap, an equals transition, a ticked, quoted or bare value, then two dashes and
 * an end token. A private static instance is constructed during type initialization, and its
 * constructor calls build, which fills the static m_StateMachine that the StateMachine property
 * rewinds and hands out. Any edge into illegal makes StateMachine.submitInput throw instead of
 * moving.
 */
namespace com.rational.rose.rte.wm.services.parser.asp.stateMachine {
	
	using com.rational.rose.rte.wm.services.parser.html.stateMachine;
	
	public class AspIncludeStateMachineBuilder {
		/// <summary>
		/// Every caller gets the same instance, and each get rewinds it to lookingStart, so
		/// fetching it again abandons any walk already in progress.
		/// </summary>
		public static IStateMachine StateMachine {
			get {
				m_StateMachine.resetToInitialState();
				return m_StateMachine;
			}
			
		}

		/* Creates a new service which builds the state machine. */
		private AspIncludeStateMachineBuilder() {
			build();
		}
		
		private IStateMachine build() {
			
			// Create a state machine object to use...
			m_StateMachine = new StateMachine();
			
			IState complete = new State_Complete();
			m_StateMachine.addState(complete);
			
			IState illegal = new State_Illegal();
			m_StateMachine.addState(illegal);
			
			IState lookingEquals = new State_Looking_Equals();
			m_StateMachine.addState(lookingEquals);
			
			IState lookingStart = new State_Looking_Key();
			m_StateMachine.addState(lookingStart);
			
			IState lookingQuoteStart = new State_Looking_Quote();
			m_StateMachine.addState(lookingQuoteStart);
			
			IState lookingTickStart = new State_Looking_Tick();
			m_StateMachine.addState(lookingTickStart);
			
			IState lookingSpaceStart = new State_Looking_Space();
			m_StateMachine.addState(lookingSpaceStart);
			
			IState lookingValueQualifier = new State_Looking_ValueQualifier();
			m_StateMachine.addState(lookingValueQualifier);
			
			IState parsingKey = new State_Parsing_Key();
			m_StateMachine.addState(parsingKey);
			
			IState lookingFirstDash = new State_Looking_First_Dash();
			m_StateMachine.addState(lookingFirstDash);
			
			IState lookingSecondDash = new State_Looking_Second_Dash();
			m_StateMachine.addState(lookingSecondDash);
			
			IState lookingEndString = new State_Looking_EndToken();
			m_StateMachine.addState(lookingEndString);
			
			ITransition endStringTransition = new Transition_EndToken();
			m_StateMachine.addTransition(endStringTransition);
			
			ITransition equalsTransition = new Transition_Equals();
			m_StateMachine.addTransition(equalsTransition);
			
			ITransition nonWSTransition = new Transition_Non_WhiteSpace();
			m_StateMachine.addTransition(nonWSTransition);
			
			ITransition quoteTransition = new Transition_Quote();
			m_StateMachine.addTransition(quoteTransition);
			
			ITransition tickTransition = new Transition_Tick();
			m_StateMachine.addTransition(tickTransition);
			
			ITransition WSTransition = new Transition_WhiteSpace();
			m_StateMachine.addTransition(WSTransition);
			
			ITransition dashTransition = new Transition_Dash();
			m_StateMachine.addTransition(dashTransition);
			
			ITransition anyCharacterTransition = new Transition_Any_Character();
			m_StateMachine.addTransition(anyCharacterTransition);
			
			// Add the states into the state machine graph...
			m_StateMachine.InitialState = lookingStart;
			
			// An end token before any key completes at once; transitions are tried in
			// AddTransition order, so endStringTransition is checked before nonWSTransition.
			lookingStart.AddTransition(endStringTransition, complete);
			lookingStart.AddTransition(nonWSTransition, parsingKey);
			
			// parsingKey has no non-whitespace edge, so further key characters match nothing,
			// submitInput returns null and the state stays put until an equals, whitespace or
			// end-token transition fires.
			parsingKey.AddTransition(equalsTransition, lookingValueQualifier);
			parsingKey.AddTransition(WSTransition, lookingEquals);
			parsingKey.AddTransition(endStringTransition, illegal);
			
			// After the gap only an equals transition may follow; other non-whitespace goes to
			// illegal, and characters matching neither edge are skipped.
			lookingEquals.AddTransition(equalsTransition, lookingValueQualifier);
			lookingEquals.AddTransition(nonWSTransition, illegal);
			
			// Tick and quote are added before nonWSTransition so they are tried first; any other
			// non-whitespace starts a bare value in lookingSpaceStart, which ends at the next
			// whitespace transition.
			lookingValueQualifier.AddTransition(tickTransition, lookingTickStart);
			lookingValueQualifier.AddTransition(quoteTransition, lookingQuoteStart);
			lookingValueQualifier.AddTransition(endStringTransition, illegal);
			lookingValueQualifier.AddTransition(nonWSTransition, lookingSpaceStart);
			
			// A ticked or quoted value runs until the same delimiter reappears, and everything
			// between matches no edge and is ignored; lookingQuoteStart is a State_Looking_Quote,
			// so the base machine also toggles its inside-quote flag on each '\'' there.
			lookingTickStart.AddTransition(tickTransition, lookingFirstDash);
			lookingTickStart.AddTransition(endStringTransition, illegal);
			
			lookingQuoteStart.AddTransition(quoteTransition, lookingFirstDash);
			lookingQuoteStart.AddTransition(endStringTransition, illegal);
				
			lookingSpaceStart.AddTransition(WSTransition, lookingFirstDash);
			lookingSpaceStart.AddTransition(endStringTransition, illegal);
			
			// Between the value and the dashes, characters with no edge are skipped; the first
			// stray non-whitespace is illegal.
			lookingFirstDash.AddTransition(dashTransition, lookingSecondDash);
			lookingFirstDash.AddTransition(nonWSTransition, illegal);
			
			// Once one dash is seen the next character must be a dash, and after both the next
			// must be the end token: anyCharacterTransition sends everything else to illegal.
			lookingSecondDash.AddTransition(dashTransition, lookingEndString);
			lookingSecondDash.AddTransition(anyCharacterTransition, illegal);
			
			// endStringTransition is added before anyCharacterTransition, so it is tried first.
			lookingEndString.AddTransition(endStringTransition, complete);
			lookingEndString.AddTransition(anyCharacterTransition, illegal);

			return m_StateMachine;
		}
		
		/* This is for testing purposes only */
		public static void  main(System.String[] args)
		{
			
			// Force the build...
			IStateMachine fsm = AspIncludeStateMachineBuilder.StateMachine;
			
			System.Console.Out.WriteLine("done.");
		}
		/// <summary>
		/// Static initializers run in textual order: this null assignment must come before
		/// m_Builder, otherwise it would run after build and wipe out the built machine.
		/// </summary>
		private static IStateMachine m_StateMachine = null;
		/// <summary>
		/// Exists only to run the private constructor, and thus build, when the type is
		/// initialized.
		/// </summary>
		private static AspIncludeStateMachineBuilder m_Builder = new AspIncludeStateMachineBuilder();
	}
}
