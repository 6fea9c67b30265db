namespace com.rational.rose.rte.common.utility.stateMachine
{
	/// <summary>
	/// This class represents the type of a stack <code>StateMachine</code>.
	/// A stack <code>StateMachine</code> object keeps a stack of states.
	/// New states may be pushed onto the stack and the current state
	/// may be popped off.
	/// </summary>
	public class StateMachineStack : IStateMachineType
	{
        /// <summary>
		/// This private constructor prevents the cloning of "enum" object.
		/// </summary>
		private StateMachineStack()
		{
		}
		
		/// <summary>
		/// Singleton design pattern
		/// </summary>
		private static readonly StateMachineStack m_Instance = new StateMachineStack();
		
		/// <summary>
		/// The single shared instance; passing it to StateMachine selects stack mode.
		/// </summary>
		public static StateMachineStack Instance
		{
			get{return m_Instance;}
		}		
	}
}
