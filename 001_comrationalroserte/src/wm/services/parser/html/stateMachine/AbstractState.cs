/*
 * Base state storing outgoing edges as parallel lists, where the transition at index i leads to
 * the target at index i.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine
{
	using System;
	using System.Collections;

	public class AbstractState:IState
	{
		virtual public ITransitionCollection TransitionCollection
		{
			get
			{
				return new TransitionCollection(m_Transitions);
			}
			
		}
		private ArrayList m_Transitions;
		private ArrayList m_TransitionToStates;
		
		public AbstractState()
		{
			InitBlock();
		}
		private void  InitBlock()
		{
			m_Transitions = new ArrayList(10);
			m_TransitionToStates = new ArrayList(10);
		}
		public virtual void  AddTransition(ITransition transition, IState target)
		{
			// Contains uses Equals, so adding the same transition object twice to one state
			// throws; checking first keeps both lists aligned.
			if (m_Transitions.Contains(transition))
			{
				throw new DuplicateTransitionException("This transition already exists in the state.");
			}
			m_Transitions.Add(transition);
			m_TransitionToStates.Add(target);
		}
		public virtual IState getTransitionToState(ITransition transition)
		{
			// An unknown transition yields null.
			int index = m_Transitions.IndexOf(transition);
			if (index < 0)
			{
				return null;
			}
			return (IState) m_TransitionToStates[index];
		}
	}
}
