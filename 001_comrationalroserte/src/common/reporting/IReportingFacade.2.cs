namespace com.rational.rose.rte.common.reporting
{
	/// <summary>
	/// Summary description for IReportingFacade.
	/// </summary>
	public interface IReportingFacade
	{
		IStatusMessageSummary StatusMessageSummary
		{
			get;
		}
		/// <summary>
		/// Registered reporters receive every status message that is reported.
		/// </summary>
		void registerStatusReporter(IStatusReporter reporter);
		void clearStatusMessages();
		void clearStatusFile();
		void clearXMLDumps();
		void closeReportingFiles();
		/// <summary>
		/// bundleKey is looked up for localisation, and arg is substituted into the message; the
		/// localised text is returned.
		/// </summary>
		string reportStatus(object callingService, StatusType statusType, string bundleKey, string arg);
		string reportStatus(object callingService, StatusType statusType, string bundleKey, string[] args);
		string reportStatus(object callingService, StatusType statusType, string bundleKey);
		/// <summary>
		/// The message bypasses localisation and is meant for debug output only.
		/// </summary>
		void reportNonLocalizedDebugStatus(object callingService, string message);
		/// <summary>
		/// Writes the traverser's nodes to an XML dump file for the named service.
		/// </summary>
		void xmlDump(string serviceName, IXmlTraverser traverser);
	}
}
