namespace com.rational.rose.rte.wm.services.parser.html.stateMachine {
    /// <summary>
    /// Collection of state
    /// </summary>
    public interface IStateCollection
    {
    	
        /// <summary> Reset the index for iterating </summary>
        void resetIndex();

        /// <summary> Determine if any more elements is avaible in this collection </summary>
        bool hasMoreElements();

        /// <summary> Get next element in this container </summary>
        IState nextElement();
    }
}
