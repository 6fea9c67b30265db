namespace com.rational.rose.rte.common.utility.stateMachine
{
	/// <summary>
	/// Marks an object a StateMachine can hold as its state.
	/// </summary>
	public interface IState
	{
	}
}
