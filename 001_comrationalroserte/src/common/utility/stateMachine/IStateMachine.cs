/*
 * Declares a state holder that can push and pop states or set one directly, with isValidSetState
 * as a separate check, expose all states, and report whether it acts as a stack.
 */
namespace com.rational.rose.rte.common.utility.stateMachine
{
	/// <summary>
	/// Summary description for IStateMachine.
	/// </summary>
	public interface IStateMachine
	{
		IStateCollection AllState { get; }

		bool isValidSetState(IState stateToSet);
		IState popState();
		IState pushState(IState stateToPush);
		IState setState(IState state);
		bool hasMoreElements();
		bool Stack { get; }
	}
}
