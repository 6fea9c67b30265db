/*
 * Contract for the reporting service. Callers report status by bundle key with an argument array,
 * one argument or none, and each overload returns the short message text. The same service manages
 * the status file, the collected message summary, and the XML debug dumps.
 */
using System;
namespace com.rational.rose.rte.common.reporting
{
	
	
	public interface IReportingFacade
	{
		
		IStatusMessageSummary StatusMessageSummary
		{
			get;
			
		}
		
		void  registerStatusReporter(IStatusReporter reporter);
		
		void  clearXMLDumps();
		
		void  clearStatusMessages();
		
		void  clearStatusFile();
		
		void  closeReportingFiles();
		
		System.String reportStatus(System.Object obj, StatusType statusType, System.String bundleKey, System.String[] args);
		
		System.String reportStatus(System.Object obj, StatusType statusType, System.String bundleKey, System.String arg);
		
		System.String reportStatus(System.Object obj, StatusType statusType, System.String bundleKey);
		
		void  reportNonLocalizedDebugStatus(System.Object callingService, System.String message);
		
		void  xmlDump(System.String serviceName, IXmlTraverser traverser);
	}
}
