using System;
using System.IO;

namespace com.rational.rose.rte.common.reporting
{
	
	
	/// <summary>
	/// Writes each message, in the verbose form, to the status file. The file is created anew on
	/// the first message after it was closed, or when the status file is cleared.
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
			closeOutputFile();
			try
			{
				m_FileSystemFacade.createDirectoryStructure(m_OutputFileName);
				writer = new StreamWriter(m_OutputFileName, false);
				m_FileCreated = true;
			}
			catch (System.Exception e)
			{
				// A status file that cannot be written is reported on the console and skipped.
				System.Console.Error.WriteLine(e.Message);
			}
		}
		
		
		internal virtual void  closeOutputFile()
		{
			if (m_FileCreated)
				writer.Close();
			m_FileCreated = false;
		}
		
		public virtual void  reportStatus(StatusType statusType, System.String localizedMessage, System.String verboseLocalizedMessage)
		{
			if (!m_FileCreated)
				createOutputFile();
			if (m_FileCreated)
			{
				writer.WriteLine(verboseLocalizedMessage);
				writer.Flush();
			}
		}
	}
}
