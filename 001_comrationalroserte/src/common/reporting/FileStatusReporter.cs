using System;
using System.IO;

namespace com.rational.rose.rte.common.reporting
{
	
	
	/// <summary>
	/// Holds the status file path and the file system facade; all of its methods leave the file and
	/// the messages untouched.
	/// </summary>
	public class FileStatusReporter:IStatusReporter
	{
		
		private bool m_FileCreated = false;
		private System.String m_OutputFileName;
        private com.rational.rose.rte.common.fileSystem.IFileSystemFacade m_FileSystemFacade;
		internal StreamWriter writer;
		
		public FileStatusReporter(com.rational.rose.rte.common.fileSystem.IFileSystemFacade fileSystemFacade, System.String fileName)
		{
			m_FileSystemFacade = fileSystemFacade;
			m_OutputFileName = fileName;
		}
		
		
		internal virtual void  createOutputFile()
		{
		}
		
		
		internal virtual void  closeOutputFile()
		{
		}
		
		public virtual void  reportStatus(StatusType statusType, System.String localizedMessage, System.String verboseLocalizedMessage)
		{
		}
	}
}
