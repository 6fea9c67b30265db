/*
 * Runs a finite state machine one character at a time: states and transitions are registered, each
 * state holds its own outgoing edges, and submitInput moves the current state along the first edge
 * whose transition accepts the character. InitialState must be set before input;
 * resetToInitialState rewinds, and subclasses use forceState with getSpecificStateGivenType to
 * jump to a state by type.
 */
using System;
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine {
	using System.Collections;

	public class StateMachine : IStateMachine {

		public virtual IState CurrentState {
			get {
				return m_CurrentState;
			}
		}

        /// <summary>
        /// Setting it also moves the current state there.
        /// </summary>
        public virtual IState InitialState {
			set {
				m_InitialState = value;
				m_CurrentState = value;
			}
		}
		
		private ArrayList m_States;
		private ArrayList m_Transitions;
		private IState m_CurrentState;
		private IState m_InitialState;
/// <summary>
/// True while the machine sits in a State_Looking_Quote and has seen an odd number of '\''
/// characters there; cleared once any other state is current.
/// </summary>
private bool m_inside_quote = false;
		
		public StateMachine() {
			InitBlock();
		}
		private void  InitBlock() {
			m_States = new ArrayList(10);
			m_Transitions = new ArrayList(10);
		}
		
		public virtual void  addState(IState state) {
			if (com.rational.rose.rte.common.utility.Utilities.isObjectTypeContainedWithin(m_States.GetEnumerator(), state))
				throw new DuplicateStateException("This state machine already contains this state.");
			m_States.Add(state);
		}
		
		public virtual void  addTransition(ITransition transition) {
			if (com.rational.rose.rte.common.utility.Utilities.isObjectTypeContainedWithin(m_Transitions.GetEnumerator(), transition))
				throw new DuplicateTransitionException("This state machine already contains this transition.");
			m_Transitions.Add(transition);
		}

        public virtual void forceState(IState state) {
			m_CurrentState = state;
		}
		
		/// <summary>
		/// Returns the first registered state whose type givenState is an instance of, or null;
		/// givenState is only a type probe, so new State_Complete() finds the registered
		/// State_Complete.
		/// </summary>
		public virtual IState getSpecificStateGivenType(IState givenState) {
			for (int i = 0; i < m_States.Count; i++) {
				Object state = m_States[i];
                if (state.GetType().IsInstanceOfType(givenState))
                    return (IState)state;
			}
			return null;
		}
		
		public virtual void  resetToInitialState()
		{
			m_CurrentState = m_InitialState;
		}
		
		/// <summary>
		/// Builders here call IState.AddTransition directly, so this membership check applies only
		/// to callers that use this method.
		/// </summary>
		public virtual void  setStateTransition(IState source, IState target, ITransition transition)
		{
			if (!m_States.Contains(source) || !m_States.Contains(target) || !m_Transitions.Contains(transition))
				throw new ElementDoesNotExistInStateMachineException("You must add both states and the transition to the state machine before they can be used in a transition.");
			source.AddTransition(transition, target);
		}
		
		public virtual IState submitInput(char ch) {
			if (m_CurrentState == null)
				throw new UninitializedStateMachineException("You must set an initial state before state machine can be used.");
			if (m_CurrentState is State_Looking_Quote && ch == '\'') 
				m_inside_quote = !m_inside_quote;
			if (!(m_CurrentState is State_Looking_Quote))
				m_inside_quote = false;
			// Edges are tried in the order the state's collection yields them and the first match
			// wins; if none matches, null is returned and the state does not change.
			ITransitionCollection transitions = m_CurrentState.TransitionCollection;
			while (transitions.hasMoreElements()) {
				ITransition transition = transitions.nextElement();
				if (transition.causesTransition(ch)) {
					IState stateInput = m_CurrentState.getTransitionToState(transition);
					// An edge into State_Illegal never becomes current: it throws, or inside a
					// tick-quoted span returns null and leaves the state unchanged.
					if (stateInput is State_Illegal) {
	    				if (m_inside_quote)
    						return null; // return, but do not force state change...
						throw new _IllegalStateException("");
					}
					m_CurrentState = stateInput;
					return stateInput;
				}
			}
			return null;
		}
		
		public virtual IState submitInput(char ch, bool forceNonWhiteSpace) {
			// When forceNonWhiteSpace is true the character is replaced by 'z' before normal
			// processing.
			return submitInput(forceNonWhiteSpace ? 'z' : ch);
		}
	}
}
