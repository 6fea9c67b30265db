namespace com.rational.rose.rte.common.reporting
{
	/// <summary>
	/// Summary description for IStatusMessageSummary.
	/// </summary>
	public interface IStatusMessageSummary
	{
		/// <summary>
		/// Collected error messages, kept apart from Warnings and Status.
		/// </summary>
		string[] Errors
		{ get; }

		string[] Warnings
		{ get; }

		string[] Status
		{ get; }
	}
}
