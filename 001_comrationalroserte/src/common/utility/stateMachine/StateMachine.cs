using System;
using System.Collections;

namespace com.rational.rose.rte.common.utility.stateMachine
{

	/// <summary>
	/// This class represents a machine or a controller.
	/// </summary>
	public class StateMachine : IStateMachine
	{
		/// <summary>
		/// The <code>Vector</code> that keeps track of all states.
		/// </summary>
		private System.Collections.ArrayList m_Stack = null;

        /// <summary>
        /// Null for a normal machine; for a stack machine the collection shares the live stack,
        /// bottom first.
        /// </summary>
        public virtual IStateCollection AllState
        {
            get
            {
                if (m_Stack == null)
                {
                    return null;
                }
                else
                {
                    return new StateCollection(m_Stack);
                }
            }
        }
        
		/// <summary>
		/// The current state.
		/// </summary>
		private IState m_CurrentState = null;

		/// <summary>
		/// This constructor creates an instance of this class.
		/// </summary>
		/// <param name="type"> The type of the state machine.
		/// It should be either <code>StateMachineNormal</code>
		/// or <code>StateMachineStack</code>.
		/// </param>
		public StateMachine(IStateMachineType type)
		{
			// The mode is fixed here: stack mode is marked by a non-null list, and every other
			// type, including null, gives normal mode.
			if (type is StateMachineStack)
			{
                m_Stack = new System.Collections.ArrayList(10);
            }
            else
			{
				m_Stack = null;
			}
		}

		/// <summary>
		/// Checks if there're more states on the stack.
		/// Note: This function may only be called on the <code>stack</code>
		/// type of machine
		/// </summary>
		/// <returns> A flag to indicate if more  states are there.
		/// </returns>
		/// <exception cref="StateMachineException">
		/// the <code>StateMachineException</code> exception if this function is not called on a
		/// stack type of state machine.
		/// </exception>
		public virtual bool hasMoreElements()
		{
			// Stack-only operation; a null list means this is a normal machine.
			if (m_Stack == null)
			{
				System.String exceptionMessage = "Invalid operation for a non-stack state machine.";
				throw new StateMachineException(exceptionMessage);
			}

			if (m_Stack.Count > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

        /// <summary>
        /// This function may be overridded by subclasses to return whether
        /// the specified state should be set or not.  This function always
        /// returns <code>true</code>, in which case the specified state
        /// is always set.
        /// </summary>
        /// <param name="stateToSet"> The state that is set in this
        /// state machine class.
        /// </param>
        public virtual bool isValidSetState(IState stateToSet)
        {
            // Always true here; setState does not call this check.
            return true;
        }

        /// <summary>
		/// Takes the last state on the stack and removes it from the stack.
		/// Note: This function may only be called on the <code>stack</code>
		/// type of machine.
		/// </summary>
		/// <returns> The state that is removed from the stack.
		/// </returns>
		/// <exception cref="StateMachineException">
		/// the <code>StateMachineException</code> exception if this function is not called on a
		/// stack type of state machine.
		/// </exception>
		public virtual IState popState()
		{
			if (m_Stack == null)
			{
				System.String exceptionMessage = "Invalid operation for a non-stack state machine.";

				throw new StateMachineException(exceptionMessage);
			}

            int count = m_Stack.Count;
			// Popping an empty stack returns null rather than throwing.
			if (count == 0)
			{
				return null;
			}
			else
			{
                // The last list entry is the top of the stack, so removal from the end keeps
                // pushes and pops in order.
                IState popOff = (IState) m_Stack[count - 1];
                m_Stack.RemoveAt(count - 1);
                return popOff;
			}
		}

		/// <summary>
		/// Puts the specified state onto the stack.  Note: This function may
        /// only be called on the <code>stack</code> type of machine.
        /// </summary>
        /// <param name="stateToPush"> The state that is pushed onto the stack.
		/// </param>
        /// <returns> The state that is pushed onto the stack.
		/// </returns>
		/// <exception cref="StateMachineException">
		/// the <code>StateMachineException</code> exception if this function is not called on a
		/// stack type of state machine.
		/// </exception>
		public virtual IState pushState(IState stateToPush)
		{
			if (m_Stack == null)
			{
				System.String exceptionMessage = "Invalid operation for a non-stack state machine.";
				throw new StateMachineException(exceptionMessage);
			}
			
			// Null states are accepted and would later pop as null, indistinguishable from an
			// empty stack.
			m_Stack.Add(stateToPush);
			return stateToPush;
		}

		/// <summary>
		/// Sets the current state to the specified state.  Note: This function
        /// may only be called on the normal type of machine.
        /// </summary>
        /// <param name="state"> The current state that will be set.
        /// </param>
        /// <returns> The state that is set.
		/// </returns>
		/// <exception cref="StateMachineException">
		/// the <code>StateMachineException</code> exception if this function is not called on a
		/// normal type of state machine.
		/// </exception>
		public virtual IState setState(IState state)
		{
            // Normal-mode only; stack machines must use pushState and popState.
            if (m_Stack != null)
            {
                System.String exceptionMessage = "Invalid operation for a stack state machine.";
                throw new StateMachineException(exceptionMessage);
            }
            else
            {
                m_CurrentState = state;
            }
            return state;
        }

        /// <summary>
        /// True exactly when the machine was built in stack mode.
        /// </summary>
        public virtual bool Stack
        {
            get
            {
                if (m_Stack != null)
                {
                    return true;
                }
                return false;
            }
        }
	}
}
