namespace com.rational.rose.rte.common.reporting
{
	/// <summary>
	/// Summary description for IStatusReporter.
	/// </summary>
	public interface IStatusReporter
	{
		/// <summary>
		/// Receives both a short and a verbose localised form of each message.
		/// </summary>
		void reportStatus(StatusType statusType, string localizedMessage, string verboseLocalizedMessage);
	}
}
