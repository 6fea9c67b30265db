/*
 * Central reporting service: StatusMessageConstructor turns each report into a short localized
 * message and a verbose one. Both are sent to every registered reporter in registration order, and
 * the short one is then filed by type in the current StatusMessageSummary. The constructor
 * registers a console reporter and a file reporter, which writes to the status file name under the
 * debug output directory from persistent storage. The file reporter is also kept in its own field
 * so the status file can be emptied or closed, and XML dumps go to XmlDumper.
 */
using System ;
using System.Resources ;
using System.Collections ;

namespace com.rational.rose.rte.common.reporting
{
	public class ReportingManager : IReportingFacade
	{
		private com.rational.rose.rte.common.persistantStorage.IPersistantStorageFacade m_PersistantStorageFacade = null;
		private com.rational.rose.rte.common.fileSystem.IFileSystemFacade m_FileSystemFacade = null;
		
		private System.Collections.ArrayList m_StatusReporters = new System.Collections.ArrayList(10);
		private FileStatusReporter m_FileReporter;
		private StatusMessageConstructor m_StatusMessageConstructor = new StatusMessageConstructor();
		private XmlDumper m_XmlDumper = new XmlDumper();
		
		private StatusMessageSummary m_StatusMessageSummary = new StatusMessageSummary();
		public virtual IStatusMessageSummary StatusMessageSummary
		{
			get
			{
				return m_StatusMessageSummary;
			}
			
		}
		
		public ReportingManager(com.rational.rose.rte.common.persistantStorage.IPersistantStorageFacade persistantStorageFacade, com.rational.rose.rte.common.fileSystem.IFileSystemFacade fileSystemFacade)
		{
			m_PersistantStorageFacade = persistantStorageFacade;
			m_FileSystemFacade = fileSystemFacade;
			
			registerStatusReporter(new ConsoleStatusReporter());
			// The path is directory, backslash, file name, so C:\dbg and status.txt give
			// C:\dbg\status.txt; nothing is opened until the first report.
			m_FileReporter = new FileStatusReporter(fileSystemFacade, m_PersistantStorageFacade.DebugOutputDirectory + "\\" + m_PersistantStorageFacade.StatusOutputFileName);
			registerStatusReporter(m_FileReporter);
		}
		
		
		/// <summary>
		/// Swaps in a fresh summary, so a summary fetched earlier through StatusMessageSummary
		/// keeps its old messages and receives no new ones.
		/// </summary>
		public virtual void  clearStatusMessages()
		{
			m_StatusMessageSummary = new StatusMessageSummary();
		}
		
		public virtual void  clearStatusFile()
		{
			// createOutputFile closes any open status file and recreates it empty, because it
			// opens the file with append set to false.
			m_FileReporter.createOutputFile();
		}
		
		public virtual void  clearXMLDumps()
		{
			System.String debugPath = m_PersistantStorageFacade.DebugOutputDirectory;
			m_FileSystemFacade.deleteFilesOfTypeFromDirectory(debugPath, "*.xml");
		}
		
		
		public virtual void  closeReportingFiles()
		{
			// Only closes the file; the next report reopens it and starts it empty again.
			m_FileReporter.closeOutputFile();
		}
		
		
		public virtual void  registerStatusReporter(IStatusReporter statusReporter)
		{
			m_StatusReporters.Add(statusReporter);
		}
		
		private void  sendMessageToReporters(StatusType statusType, System.String message, System.String verboseMessage)
		{
			System.Collections.IEnumerator e = m_StatusReporters.GetEnumerator();
			while (e.MoveNext())
			{
				IStatusReporter reporter = (IStatusReporter) e.Current;
				reporter.reportStatus(statusType, message, verboseMessage);
			}
		}
		
		
		public virtual System.String reportStatus(System.Object callingService, StatusType statusType, System.String bundleKey, System.String[] args)
		{
			System.String reportString = m_StatusMessageConstructor.makeMessage(bundleKey, args);
			System.String verboseString = m_StatusMessageConstructor.makeVerboseMessage(statusType, callingService, bundleKey, args);
			
			sendMessageToReporters(statusType, reportString, verboseString);
			// The summary receives only the short form, after every reporter has seen the message,
			// and it stores no DEBUG messages.
			m_StatusMessageSummary.addMessage(statusType, reportString);
			return reportString;
		}
		
		
		public virtual System.String reportStatus(System.Object callingService, StatusType statusType, System.String bundleKey, System.String arg)
		{
			System.String[] args = com.rational.rose.rte.common.utility.Utilities.stringArrayFromStrings(arg);
			return reportStatus(callingService, statusType, bundleKey, args);
		}

		
		public virtual System.String reportStatus(System.Object callingService, StatusType statusType, System.String bundleKey)
		{
			return reportStatus(callingService, statusType, bundleKey, "");
		}

		public virtual void  reportNonLocalizedDebugStatus(System.Object callingService, System.String message)
		{
			System.String reportString = m_StatusMessageConstructor.makeDebugMessage(callingService, message);
			// Debug text skips localization and the summary, and reporters get the same prefixed
			// text as both the short and the verbose message.
			sendMessageToReporters(StatusType.DEBUG, reportString, reportString);
		}
		
		public virtual void  xmlDump(System.String serviceName, IXmlTraverser traverser)
		{
			m_XmlDumper.xmlDump(serviceName, traverser);
		}
	}
}
