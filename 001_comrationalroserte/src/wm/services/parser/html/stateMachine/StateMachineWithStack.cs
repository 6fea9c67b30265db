/*
 * Adds a last-in, first-out stack of states to StateMachine, kept in an ArrayList whose last
 * element is the top. pop removes and returns the top, or returns null when the stack is empty.
 * stackContains searches the whole stack.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine{
	
	public class StateMachineWithStack : StateMachine, IStateMachineWithStack
	{
        private System.Collections.ArrayList m_Stack;
		
		public StateMachineWithStack()
		{
			InitBlock();
		}
		private void  InitBlock()
		{
			m_Stack = new System.Collections.ArrayList(10);
		}
		public virtual IState pop()
		{
			int lastElementIndex = m_Stack.Count;
			if (lastElementIndex > 0)
			{
				IState returnState = (IState) m_Stack[lastElementIndex - 1];
				m_Stack.RemoveAt(lastElementIndex - 1);
				return returnState;
			}
			return null;
		}
		
		public virtual void  push(IState state)
		{
			m_Stack.Add(state);
		}
		
		public virtual bool stackContains(IState state)
		{
			return m_Stack.Contains(state);
		}
	}
}
