namespace com.rational.rose.rte.common.utility.stateMachine
{
	/// <summary>
	/// Marks the kind of a StateMachine: StateMachineNormal or StateMachineStack.
	/// </summary>
	public interface IStateMachineType
	{
	}
}
