/*
 * Exception type carrying only a message, derived from SystemException.
 */
using System;

namespace com.rational.rose.rte.wm.services.parser.html.stateMachine
{
	public class UninitializedStateMachineException : SystemException
	{
		public UninitializedStateMachineException(string message)
			: base(message)
		{}
	}
}
