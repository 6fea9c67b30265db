using System;
using System.IO;
using System.Collections;
using com.rational.rose.rte.common.xmlDiff.input;

namespace com.rational.rose.rte.common.xmlDiff
{
	/// <summary> <para>Driver class.</para>
	/// 
	/// <para>Compares two xml documents for equality, based on the elements' id and/or child comparison.</para>
	/// 
	/// <para>Uses "id" as the default id, but id names  (multiple) can be specified</para>
	/// 
	/// <para>If an element doesn't have an id, it must have no siblings with the same tagname</para>
	/// 
	/// <para>If a delimiter is used, two ids that differ only in the suffix following the last occurence of the delimiter are considered identical.  By default, there is no delimiter, therefore no two elements can have ids that differ only in the suffix</para>
	/// 
	/// <para>Usage:</para>
	/// <para>XmlDiff "reference.xml" "target.xml"  [-no_del | -del delimiter ]  [-id idAttr1 idAttr2 ...]  [-use_child_comparison [-report_child_mismatch]]</para>
	///									or<para>XmlDiff -INPUT_INFO inputFile.xml</para>
	/// 
	/// </summary>
	public class XmlDiff
	{
		/// <summary>Save input info about the files to be compared</summary>
		internal static InputInfo inputInfo;
		
		/// <summary>
		/// Arguments are checked first, so a help request or bad flags end the process before
		/// log.txt is created.
		/// </summary>
		[STAThread]
		public static void  main(System.String[] args)
		{
			// Process command line arguments
			processArguments(args);
			
			// Set up driver input and output files
			ILogWriter xmlLog;
			try
			{
				// The log is always log.txt in the working directory. Each file pair writes its own
				// header (setComparisonPair).
				xmlLog = new LogWriter(new StreamWriter("log.txt"), args[0], args[1]);
			}
			catch (System.IO.IOException e)
			{
				Console.Error.WriteLine(e.Message);
				SupportClass.WriteStackTrace(e, Console.Error);
				return ;
			}
			
			// Do the comparison
            DocumentCompare compare = new DocumentCompare(xmlLog, inputInfo.Delimiter, inputInfo.IdNames, inputInfo.UseChildComparison, inputInfo.ReportChildMismatch);
			inputInfo.enumerateFilePairs(new AnonymousClassIFilePairConsumer(xmlLog, compare));
			
			// Writes the totals and closes log.txt.
			xmlLog.endCompare();
			
		}
		
		/// <summary>Processes command line arguments. </summary>
		private static void  processArguments(System.String[] args)
		{
			System.Collections.ArrayList idAttrNames = new System.Collections.ArrayList(10);
			
			/* DEFAULT: There is no delimiter */
            System.String delimiter = "";
			
			/* DEFAULT: There is no delimiter */
			bool useDelimiter = false;
			bool useChildComparison = false;
			bool reportChidMismatch = false;
			
			// Fewer than two arguments, or a help flag first, prints usage and exits with code 0.
			if (args.Length < 2 || args[0].Equals("-h") || args[0].Equals("/?"))
			{
				printUsage();
				System.Environment.Exit(0);
			}
			else if (args[0].ToUpper().Equals("-INPUT_INFO"))
			{
				// use inputInfo
				InputInfoParser iip = new InputInfoParser(args[1]);
				inputInfo = iip.parse();
			}
			else
			{
				// normal use with command line parameters
				System.String command = "";
				
				// The first two arguments are always the file names, so options start at index 2.
				for (int i = 2; i < args.Length; i++)
				{
					// A recognised flag becomes the current command. Each non-flag value after it
					// is read as that command's argument, so "-id a b" adds both a and b.
					if (isValidCommand(args[i]))
					{
						command = args[i];
						
						// check consistency between optional flags
						if (command.Equals("-no_del"))
						{
							useDelimiter = false;
							delimiter = "";
						}
						else if (command.Equals("-use_child_comparison"))
						{
							useChildComparison = true;
						}
						else if (command.Equals("-report_child_mismatch"))
						{
							// This flag must come after -use_child_comparison, or usage is printed
							// and the process exits.
							if (useChildComparison == false)
							{
								printUsage();
								System.Environment.Exit(0);
							}
							reportChidMismatch = true;
						}
					}
					else
					{
						// Only -del and -id take values. A value after any other flag, or before
						// any flag, is a usage error.
						if (command.Equals("-del"))
						{
							useDelimiter = true;
							// With several values after -del, the last one is kept.
							delimiter = args[i];
						}
						else if (command.Equals("-id"))
						{
							idAttrNames.Add(args[i]);
						}
						else
						{
							printUsage();
							System.Environment.Exit(0);
						}
					}
				}
				
				// Falls back to NAME_DELIMITER only when -del was given but no value followed it.
				if (useDelimiter == true)
				{
					if (delimiter.Equals(""))
					{
						delimiter = IXmlTagNames_Fields.NAME_DELIMITER;
					}
				}
				
				if (idAttrNames.Count == 0)
				{
					/* If no id attribute name has been specified, use the default id="???" */
					idAttrNames.Add(IXmlTagNames_Fields.NAME_ATTR);
				}
				
				System.String[] idAttrNamesArray = new System.String[idAttrNames.Count];
				idAttrNames.CopyTo(idAttrNamesArray);
				
				System.String refDir = "";
				System.String targetDir = "";
				
				// The folder is the part before the last directory separator. A bare file name
				// gives an empty folder.
				int lastPos = args[0].LastIndexOf(Path.DirectorySeparatorChar);
				if (lastPos != - 1)
				{
					refDir = args[0].Substring(0, (lastPos) - (0));
				}
				lastPos = args[1].LastIndexOf(Path.DirectorySeparatorChar);
				if (lastPos != - 1)
				{
					targetDir = args[1].Substring(0, (args[1].LastIndexOf(Path.DirectorySeparatorChar)) - (0));
				}
				
				inputInfo = new InputInfo(refDir, targetDir, idAttrNamesArray, delimiter, useChildComparison, reportChidMismatch);
				
				// Only the file names are stored; the folders are kept apart in InputInfo.
				inputInfo.addFilePair((new FileInfo(args[0])).Name, (new FileInfo(args[1])).Name);
				
				printOutputParameters();
			}
		}
		
		/// <summary>Returns true if string is one of the possible commands </summary>
		private static bool isValidCommand(System.String str)
		{
			// Matching is case-sensitive, so "-ID" is read as a value, not as a flag.
			return str.Equals("-del") || str.Equals("-no_del") || str.Equals("-id") || str.Equals("-use_child_comparison") || str.Equals("-report_child_mismatch");
		}
		
		/// <summary>Prints the help usage message for this test driver  </summary>
		private static void  printUsage()
		{
			Console.Out.WriteLine("Usage:");
			Console.Out.WriteLine("XmlDiff \"reference.xml\" \"target.xml\" [-del delimiter | -no_del ]  [-id idAttr1 idAttr2 ...] [-use_child_comparison] [-report_child_mismatch]");
			Console.Out.WriteLine("OR:");
			Console.Out.WriteLine("XmlDiff -INPUT_INFO \"inputinfo.xml\"");
			Console.Out.WriteLine("Compares two xml documents for equality, based on the elements' id attribute and/or child comparison.");
			Console.Out.WriteLine("If using an input info file, several pairs of files can be specified.");
			Console.Out.WriteLine("Uses \"id\" as default id attribute, other attributes can be specified.");
			Console.Out.WriteLine("If an element doesn't have an id attribute, it must have no siblings with the same tagname.");
			Console.Out.WriteLine("If a delimiter is used, two ids that differ only in the suffix following the last occurence of the delimiter are considered identical.");
			Console.Out.WriteLine("By default, no delimiter is used.");
			Console.Out.WriteLine("If element's children (and children's attributes) are to be compared for succesfully matching an element, use -use_child_comparison");
			Console.Out.WriteLine("If while using -use_child_comparison, mismatched children are to be reported as potential reason(s) for element mismatch, use -report_child_mismatch");
			Console.Out.WriteLine("If -report_child_mismatch is specified, it must be accompanied by -use_child_comparison");
			Console.Out.WriteLine("By default, -use_child_comparison and -report_child_mismatch are not used.");
			Console.Out.WriteLine(" reference.xml\t\t\tFirst file to compare");
			Console.Out.WriteLine(" target.xml\t\t\t\tSecond file to compare");
			Console.Out.WriteLine(" -del\t\t\t\t\tDelimiter to use");
			Console.Out.WriteLine(" -no_del\t\t\t\tDon't use a delimiter");
			Console.Out.WriteLine(" -id\t\t\t\t\tThe names of id attributes to use");
			Console.Out.WriteLine(" -use_child_comparison\tWhether to compare element's children when matching up an element");
			Console.Out.WriteLine(" -report_child_mismatch Whether to report any child mismatch when using -use_child_comparison.");
			Console.Out.WriteLine();
			Console.Out.WriteLine("The default is equivalent to: ");
			Console.Out.WriteLine("XmlDiff filename filename -no_del -id id");
		}
		
		private static void  printOutputParameters()
		{
			Console.Out.WriteLine("Running with these parameters: ");
			Console.Out.Write("XmlDiff ");
			if (inputInfo.Delimiter.Equals(""))
			{
				Console.Out.Write("-no_del");
			}
			else
			{
				Console.Out.Write("-del " + inputInfo.Delimiter);
			}
			Console.Out.Write(" -id ");
			for (int i = 0; i < inputInfo.IdNames.Length; i++)
			{
				Console.Out.Write(inputInfo.IdNames[i] + " ");
			}
			if (inputInfo.UseChildComparison)
			{
				Console.Out.Write("-use_child_comparison ");
			}
			if (inputInfo.ReportChildMismatch)
			{
				Console.Out.Write("-report_child_mismatch");
			}
			Console.Out.WriteLine();
		}
		
		
		private class AnonymousClassIFilePairConsumer : IFilePairConsumer
		{
			private ILogWriter xmlLog;
			private DocumentCompare compare;
			public AnonymousClassIFilePairConsumer(ILogWriter xmlLog, DocumentCompare compare)
			{
				this.xmlLog = xmlLog;
				this.compare = compare;
			}
			/// <summary>
			/// Loads both files and compares them; a file that cannot be read or parsed is written
			/// to the log as an exception and the next pair follows.
			/// </summary>
			public virtual void  consumeFilePair(IFilePair filePair)
			{
				try
				{
					System.Xml.XmlDocument document1 = new LineNumberedDocument();
					document1.Load(convertIntoURI(filePair.FirstFile));
					System.Xml.XmlDocument document2 = new LineNumberedDocument();
					document2.Load(convertIntoURI(filePair.SecondFile));
					xmlLog.setComparisonPair(filePair.FirstFile.FullName, filePair.SecondFile.FullName);
					compare.compareDocuments(document1, document2);
				}
				catch (System.Exception e)
				{
					xmlLog.exception(e.Message);
				}
			}
		}
		
		private static string convertIntoURI(FileInfo file)
		{
			string s = file.FullName;
            Uri u;
            
            try
            {
                u = new Uri(s);
                return u.ToString();
            }
			catch (UriFormatException)
			{
                string slash = @"\";
                if (slash[0] != '/')
                    s = s.Replace(slash[0], '/');
                if (s[0] != '/')
                    s = '/' + s;
                return "file://" + s;
			}
        }
        private static string convertIntoURI(string strFilename)
        {
            return convertIntoURI(new FileInfo(strFilename));
        }
	}
}
