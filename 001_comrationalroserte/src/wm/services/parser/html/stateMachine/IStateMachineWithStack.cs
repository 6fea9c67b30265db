namespace com.rational.rose.rte.wm.services.parser.html.stateMachine {
    /// <summary>
    /// Interface for the state machine with stacks
    ///</summary>
    public interface IStateMachineWithStack : IStateMachine
    {
        /// <summary>
        /// push a state onto the stack
        /// </summary>
        void push(IState state);

        /// <summary>
        /// pop a state off of the stack
        /// </summary>
        IState pop();

        /// <summary>
        /// Indicates whether given state exists on stack
        /// </summary>
        bool stackContains(IState state);
    }
}
