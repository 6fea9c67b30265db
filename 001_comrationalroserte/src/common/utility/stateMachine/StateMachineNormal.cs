namespace com.rational.rose.rte.common.utility.stateMachine
{
	/// <summary>
	/// This class represents the type of a normal <code>StateMachine</code> object.
	/// A normal state machine keeps track of only one state, which may be set or
	/// replaced.
	/// </summary>
    public class StateMachineNormal : IStateMachineType
    {

        /// <summary>
        /// This private constructor prevents the cloning of "enum" object.
        /// </summary>
        private StateMachineNormal()
        {
        }
        
        /// <summary>
        /// Singleton design pattern
        /// </summary>
        private static readonly StateMachineNormal m_Instance = new StateMachineNormal();
        
        /// <summary>
        /// The single shared instance; StateMachine tells the modes apart by type, so no other
        /// instance can be made.
        /// </summary>
        public static StateMachineNormal Instance
        {
            get{return m_Instance;}
        }
        
    }
}
