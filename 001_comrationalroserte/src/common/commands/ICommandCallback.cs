namespace com.rational.rose.rte.common.commands {
    using com.rational.rose.rte.common.interaction.wizards;

    /// <summary>
    /// ICommandCallback is used to execute a command, it acts as a "functor" object
    /// </summary>
    public interface ICommandCallback {
        /// <summary>
        /// method to perform round trip engineering, performs back-filling,
        /// compatibilty checking, code generation, and reverse engineering
        /// </summary>
        /// <param name="statusCallback"> IStatusCallback object will receive
        /// status information events required for performing the command</param>
        /// <returns> boolean return indicating if command was successful or not</returns>
        bool commit(IStatusCallback statusCallback);
    }
}
