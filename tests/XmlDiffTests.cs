/*
 * Runs the XML comparison tool in process on sample files and checks the log it writes. Equal
 * files give zero errors, and changed files report each difference by XPath. A delimiter option
 * relaxes id matching, and an input-info file drives several comparisons. The usage case runs the
 * tool's executable in a child process instead.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using com.rational.rose.rte.common.xmlDiff;
using Xunit;

namespace Tests
{
	public class XmlDiffTests
	{
		// Runs XmlDiff.main on copies of tests/data/xmldiff in a fresh working folder, by bare
		// file names as a user would, and returns the log.txt it writes there.
		static string diff(params string[] args)
		{
			// A random folder per call keeps runs from sharing one log.txt.
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			foreach (string file in Directory.GetFiles(data()))
				File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
			string old = Environment.CurrentDirectory;
			// The tool resolves the bare names and writes log.txt against the working directory,
			// which is restored even if main throws.
			Environment.CurrentDirectory = dir;
			try { XmlDiff.main(args); }
			finally { Environment.CurrentDirectory = old; }
			string log = File.ReadAllText(Path.Combine(dir, "log.txt"));
			Directory.Delete(dir, true);
			return log;
		}

		static string data([CallerFilePath] string source = "")
		{
			// CallerFilePath is filled at compile time with this source file's path, so the data
			// folder is found beside it whatever the output directory.
			return Path.Combine(Path.GetDirectoryName(source), "data", "xmldiff");
		}

		[Fact]
		public void EqualFilesGiveNoMismatch()
		{
			string log = diff("ref.xml", "ref.xml");
			Assert.Contains("There are a total of 0 errors.", log);
			Assert.DoesNotContain("//item", log);
		}

		[Fact]
		public void ReportsMissingElementExtraAttributeChangedValueAndText()
		{
			string log = diff("ref.xml", "changed.xml");
			Assert.Contains("Line 4 :(//item[@id='a']/note)", log);
			Assert.Contains("\"extra\"", log);
			Assert.Contains("\"kind\"", log);
			Assert.Contains("\"film\"", log);
			Assert.Contains("Dune Messiah", log);
			// The missing element, the extra attribute, the changed value and the changed text
			// each count once.
			Assert.Contains("There are a total of 4 errors.", log);
		}

		[Fact]
		public void IdsThatDifferOnlyAfterTheDelimiterMatchWithDel()
		{
			string log = diff("ids1.xml", "ids2.xml", "-del", "__");
			// With "-del __" the id x__2 is no longer reported, while abd still is.
			Assert.DoesNotContain("x__", log);
			Assert.Contains("//entry[@id='abd']", log);

			log = diff("ids1.xml", "ids2.xml");
			Assert.Contains("//entry[@id='x__2']", log);
			Assert.Contains("//entry[@id='abd']", log);
		}

		[Fact]
		public void InputInfoFileComparesEveryPair()
		{
			string log = diff("-INPUT_INFO", "inputinfo.xml");
			Assert.Contains("There were a total of 2 comparisons.", log);
			Assert.Contains("1 comparisons had errors.", log);
			Assert.Contains("changed.xml", log);
		}

		[Fact]
		public void FewerThanTwoArgumentsPrintTheUsage()
		{
			// main ends the process after the usage, so the tool runs in its own process.
			ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XmlDiff.exe") + "\" ref.xml");
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			using (Process process = Process.Start(start))
			{
				// Output is read to the end before waiting, so a full pipe cannot block the child
				// process.
				string output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				Assert.StartsWith("Usage:", output);
				Assert.Equal(0, process.ExitCode);
			}
		}
	}
}
