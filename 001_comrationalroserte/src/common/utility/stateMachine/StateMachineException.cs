using System;

namespace com.rational.rose.rte.common.utility.stateMachine
{

	/// <summary>
	/// An exception object thrown by the <code>StateMachine</code> class.
	/// </summary>
	public class StateMachineException : System.SystemException
	{
		/// <summary>
		/// Constructs an instance of this class.
		/// </summary>
		/// <param name="message">The exception message.
        /// </param>
		internal StateMachineException(System.String message)
            : base(message)
		{
		}
	}
}
