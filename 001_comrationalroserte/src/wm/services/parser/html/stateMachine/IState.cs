namespace com.rational.rose.rte.wm.services.parser.html.stateMachine {
    /// <summary>
    /// Interface for state
    /// </summary>
    public interface IState
    {
        /// <summary> Get state transitions </summary>
        ITransitionCollection TransitionCollection { get; }


        /// <summary> Define state transition </summary>
        void AddTransition(ITransition transition, IState target);
    	
        /// <summary> Given a transition, get corresponding target state </summary>
        IState getTransitionToState(ITransition transition);
    }
}
