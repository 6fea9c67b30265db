namespace com.rational.rose.rte.wm.services.parser.html.stateMachine {
    /// <summary>
    /// Interface for state machine
    /// </summary>
    public interface IStateMachine
    {
    	
        /// <summary> Get Current state </summary>
        IState CurrentState { get; }

        /// <summary> Allow initial state to be configurable </summary>
        IState InitialState { set; }

        /// <summary> Add allowable state </summary>
        void addState(IState state);
    		
        /// <summary> Add transition that is not associated with a state </summary>
        void addTransition(ITransition transition);
    		
        /// <summary> Define state transition </summary>
        void setStateTransition(IState source, IState destination, ITransition transition);

        /// <summary> Analyzes input and if approriate, apply transitions to state (based on current state) </summary>
        IState submitInput(char ch);
    		
        /// <summary> Analyzes input and if approriate, apply transitions to state (based on current state) </summary>
        IState submitInput(char ch, bool forceNonWhiteSpace);
    		
        /// <summary> for debugging and testing, this is to force current state </summary>
        void forceState(IState state);

        /// <summary> Given a state, get the object that models that state (internal use) </summary>
        IState getSpecificStateGivenType(IState givenState);
    		
        /// <summary> Reset back to initial state </summary>
        void resetToInitialState();
    }
}
