namespace com.rational.rose.rte.common.commands {

    /// <summary>
    /// Summary description for IRoundTripEngineer.
    /// </summary>
    public interface IRoundTripEngineer {
        /// <summary>
        /// method to provide status message information to the outside world in a
        /// friendly format
        /// </summary>
        /// <returns>object consisting of all status messages</returns>
        com.rational.rose.rte.common.reporting.IStatusMessageSummary StatusMessageSummary {
            // The summary is meant to be read after execute or commit has run, since it gathers
            // the status messages those runs produce.
            get;
        }

        /// <summary>
        /// Method to execute all commands that will be generating code and editing the 
        /// Rose disk files.  This code will only be executed if there exists commands to execute
        /// and if this is being executed against a Round-Trip Engineerable project as indicated
        /// by the value of the parameter passed in isRteExecutionRequired
        /// 
        /// One out of two methods will be called, either execute or commit.  Execute is used
        /// to run the commands without display to the Round-Trip Engineer.
        /// </summary>
        void execute(com.rational.rose.rte.common.constants.RoundTripEngineeringType rteType);

        /// <summary>
        /// Method to execute all commands that will be generating code and editing the 
        /// Rose disk files.  This code will only be executed if there exists commands to execute.
        /// 
        /// One out of two methods will be called, either execute or commit.  Commit reports
        /// the progress of the commands through the status callback provided.
        /// </summary>
        bool commit(com.rational.rose.rte.common.interaction.wizards.IStatusCallback statusCallback);
    }
}
