using System;
using System.Drawing;
using System.IO;
using Microsoft.Win32;
using com.rational.rose.rte.common.constants;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.reporting;
using com.rational.rose.rte.common.services.parser;
using com.rational.rose.rte.wm;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The factory and the registry are shared by the whole process, so these tests run alone.
	/// </summary>
	[CollectionDefinition("SharedServices", DisableParallelization = true)]
	public class SharedServicesCollection
	{
	}

	/// <summary>
	/// The services every job reads through the factory: texts and layouts, the status file, the
	/// debug dumps and the file system. The debug settings are set in HKLM as an installer would,
	/// and removed afterwards; each test initializes the factory as a job's start does.
	/// </summary>
	[Collection("SharedServices")]
	public class SharedServicesTests : IDisposable
	{
		private const string WM_KEY = "Software\\Rational Software\\Rose\\AddIns\\Web Modeler";
		private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "SharedServicesTests-" + Guid.NewGuid().ToString("N"));

		public SharedServicesTests()
		{
			Directory.CreateDirectory(m_Dir);
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(WM_KEY))
			{
				key.SetValue("DebugOutputDirectory", m_Dir);
				key.SetValue("StatusOutputFile", "status.txt");
			}
		}

		public void Dispose()
		{
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(WM_KEY, true))
			{
				key.DeleteValue("DebugOutputDirectory");
				key.DeleteValue("StatusOutputFile");
			}
			Directory.Delete(m_Dir, true);
		}

		[Fact]
		public void TextsAndDialogLayoutsComeFromTheBundles()
		{
			WebModelerFactory.Instance.initialize();
			Assert.Equal("&OK", WebModelerFactory.Instance.LocalizationFacade.getLocalizedMessage("OK_BUTTON_TEXT"));
			Assert.Equal(new Point(75, 23), CommonDialogProperties.ErrorDialog.BUTTON1_SIZE);
		}

		[Fact]
		public void StatusMessageReachesTheStatusFile()
		{
			WebModelerFactory.Instance.initialize();
			IReportingFacade reporting = WebModelerFactory.Instance.ReportingFacade;
			reporting.clearStatusFile();
			reporting.reportStatus(this, StatusType.ERROR, "PARSER_TOO_MANY_ERRORS", "a.jsp");
			reporting.closeReportingFiles();

			Assert.Contains("The parser encountered too many errors.  File a.jsp skipped.", File.ReadAllText(Path.Combine(m_Dir, "status.txt")));
		}

		[Fact]
		public void DebugDumpIsWrittenAndCleared()
		{
			WebModelerFactory.Instance.initialize();
			IReportingFacade reporting = WebModelerFactory.Instance.ReportingFacade;
			TokenTree tree = new TokenTree();
			tree.addUniqueNode(new CodeModelElement("FORM"));
			ParseData parseData = new ParseData();
			parseData.addTokenTree(new FileSystemElement(m_Dir + "/a.jsp"), tree);
			string dump = Path.Combine(m_Dir, ReportingConstants.XML_DUMP_NAMES.ORIGINAL_PARSEDATA + ".xml");

			reporting.xmlDump(ReportingConstants.XML_DUMP_NAMES.ORIGINAL_PARSEDATA, new ParseDataTraverser(parseData));
			Assert.Contains("<FORM", File.ReadAllText(dump));

			reporting.clearXMLDumps();
			Assert.False(File.Exists(dump));
		}

		[Fact]
		public void SlashPathSplitsIntoFolderAndName()
		{
			WebModelerFactory.Instance.initialize();
			IFileSystemElement file = WebModelerFactory.Instance.FileSystemFacade.createFileSystemElementFromQualifiedFileName(m_Dir + "/site/a.jsp");

			Assert.Equal(m_Dir + "/site/", file.Path);
			Assert.Equal("a.jsp", file.Name);
		}
	}
}
