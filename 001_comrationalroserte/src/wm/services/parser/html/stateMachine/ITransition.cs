namespace com.rational.rose.rte.wm.services.parser.html.stateMachine {
    /// <summary>
    /// Interface for transition
    ///</summary>
    public interface ITransition
    {
        /// <summary>
        /// Determines whether transition can happen
        ///</summary>
        bool causesTransition(char ch);
    }
}
