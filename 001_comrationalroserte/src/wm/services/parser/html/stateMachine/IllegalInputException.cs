namespace com.rational.rose.rte.wm.services.parser.html.stateMachine{
	
	/// <summary> <p>Title: Illegal Input Exception</p>
	/// <p>Description: This exception should be raised when illegal input
	/// causes the state machine to unexpectedly stop.</p>
	/// </summary>
	
	public class IllegalInputException : System.Exception
	{
		public IllegalInputException(System.String message)
			: base(message)
		{
		}
	}
}
