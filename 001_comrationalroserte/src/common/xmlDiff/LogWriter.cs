/*
 * Writes a plain-text report of XML comparison results to a StreamWriter and keeps running counts
 * across file pairs. A caller opens each pair with setComparisonPair, reports each difference
 * through one of the difference methods, closes the pair with endDocument, and finishes the run
 * with endCompare, which prints a summary to the console and closes the stream. Each difference
 * method formats a LogMessages template with the quoted file names, writes it between line breaks
 * and adds one to the per-pair error count. An IOException from a write is printed to standard
 * error and not rethrown.
 */
using System;
using System.IO;
using LogMessages = com.rational.rose.rte.common.constants.LogProperties.LogWriter;

namespace com.rational.rose.rte.common.xmlDiff
{
	/// <summary>*
	/// Logs different reports in a log file.
	/// </summary>
	public class LogWriter : ILogWriter
	{
		/// <summary>
		/// Appended after each message and placed around every quoted file name.
		/// </summary>
		internal static readonly string nl;
		internal static readonly string nl2;
		/// <summary>
		/// Output stream shared by all methods; endCompare closes it, so endCompare has to be the
		/// last call.
		/// </summary>
		internal StreamWriter fw;
		internal string strRef; // reference file
		internal string strTarget; // target file
		/// <summary>
		/// Reset to zero by setComparisonPair and folded into iTotalErrors by endDocument.
		/// </summary>
		internal int iErrorsFound; // # of errors found in the set of files beign compared
		internal int iTotalErrors; // # of errors found all over the comparisons
		internal int iComparisonsWithErrors; // # of comparions with errors
		internal int iTotalComparisons; // Total # of comparisons made
		/// <summary>
		/// Raised only by exception(); it never feeds iErrorsFound or iTotalErrors.
		/// </summary>
		internal int iExceptions; // Total number of exceptions for this LOG
		
		public LogWriter(StreamWriter fw, string strRef, string strTarget)
		{
			this.fw = fw;
			this.strRef = strRef;
			this.strTarget = strTarget;
		}
		
		/// <summary>
		/// Leaves strRef and strTarget null until setComparisonPair supplies them; concatenating
		/// null gives an empty string, so file names would show as empty quotes.
		/// </summary>
		public LogWriter(StreamWriter fw)
		{
			this.fw = fw;
		}
		
		/// <summary>
		/// Starts a new pair by writing a separator and title, then resetting the per-pair count
		/// and raising the comparison count. Both counter updates sit after the writes inside the
		/// try, so an IOException from the header leaves them unchanged.
		/// </summary>
		public virtual void  setComparisonPair(string strRef, string strTarget)
		{
			this.strRef = strRef;
			this.strTarget = strTarget;

            // Progress goes to the console before anything is written to the log.
            Console.Out.WriteLine("Comparing file " + referenceFile() + "and file " + targetFile()+ "..." + nl);
            
			try
			{
				fw.Write(LogMessages.H_SEPARATOR + nl);
				string str = String.Format(LogMessages.COMPARE_FILES_TITLE, referenceFile(), targetFile());
				fw.Write(str);
				iErrorsFound = 0;
				iTotalComparisons++;
			}
			catch (System.IO.IOException e)
			{
				SupportClass.WriteStackTrace(e, Console.Error);
			}
		}
		
		public virtual void  mismatchOfRootElements(string strIdentifyingName1, string strIdentifyingName2)
		{
			try
			{
				string str = String.Format(LogMessages.MISMATCH_ROOT_ELEMENT, strIdentifyingName1, referenceFile(), strIdentifyingName2, targetFile());
				fw.Write(nl + str + nl);
				iErrorsFound++;
			}
			catch (System.IO.IOException e)
			{
				SupportClass.WriteStackTrace(e, Console.Error);
			}
		}
		
		public virtual void  elementTagIsDifferent(string identifyingName1, string identifyingName2)
		{
			try
			{
				string str = String.Format(LogMessages.ELEMENT_TAG_DIFFERENT, identifyingName1, referenceFile(), identifyingName2, targetFile());
				fw.Write(nl + str + nl);
				
				iErrorsFound++;
			}
			catch (System.IO.IOException e)
			{
				SupportClass.WriteStackTrace(e, Console.Error);
			}
		}
		
		public virtual void  missingTokenInAttribute(string strAttributeName, string strToken, string identifyingName1, string identifyingName2)
		{
			try
			{
				// The target file comes before the reference file in these arguments; the order of
				// the six values must match the placeholders in MISSING_TOKEN_ATTRIBUTE.
				string str = String.Format(LogMessages.MISSING_TOKEN_ATTRIBUTE, strToken, strAttributeName, identifyingName1, targetFile(), referenceFile(), identifyingName2);
				fw.Write(nl + str + nl);
				
				iErrorsFound++;
			}
			catch (System.IO.IOException e)
			{
				SupportClass.WriteStackTrace(e, Console.Error);
			}
		}
		
		public virtual void  extraTokenInAttribute(string strAttributeName, string strToken, string identifyingName1, string identifyingName2)
		{
			try
			{
				// The second identifying name is paired with the target file and the first with
				// the reference file, the reverse of most other messages here.
				string str = String.Format(LogMessages.EXTRA_TOKEN_ATTRIBUTE, strToken, strAttributeName, identifyingName2, targetFile(), identifyingName1, referenceFile());
				fw.Write(nl + str + nl);
				
				iErrorsFound++;
			}
			catch (System.IO.IOException e)
			{
				SupportClass.WriteStackTrace(e, Console.Error);
			}
		}
		
		public virtual void  mismatchOfAttributeValue(string strAttributeName, string strValue1, string strValue2, string identifyingName1, string identifyingName2)
		{
			try
			{
				string str = String.Format(LogMessages.MISMATCH_ATTRIBUTE_VALUE, strAttributeName, identifyingName1, referenceFile(), strValue1, targetFile(), identifyingName2, strValue2);
				fw.Write(nl + str + nl);
				iErrorsFound++;
			}
			catch (System.IO.IOException e)
			{
				SupportClass.WriteStackTrace(e, Console.Error);
			}
		}
		
		public virtual void  missingAttribute(string strAttributeName, string strIdentifyingName1, string strIdentifyingName2)
		{
			try
			{
				string str = String.Format(LogMessages.MISSING_ATTRIBUTE, strAttributeName, strIdentifyingName1, referenceFile(), strIdentifyingName2, targetFile());
				fw.Write(nl + str + nl);
				
				iErrorsFound++;
			}
			catch (System.IO.IOException e)
			{
				SupportClass.WriteStackTrace(e, Console.Error);
			}
		}
		
		public virtual void  missingAttributeFromTarget(string strAttributeName, string strIdentifyingName1, string strIdentifyingName2)
		{
			try
			{
				// The target-side name and file come first, then the reference-side name and file.
				string str = String.Format(LogMessages.MISSING_ATTRIBUTE_FROM_TARGET, strAttributeName, strIdentifyingName2, targetFile(), strIdentifyingName1, referenceFile());
				fw.Write(nl + str + nl);
				
				iErrorsFound++;
			}
			catch (System.IO.IOException e)
			{
				SupportClass.WriteStackTrace(e, Console.Error);
			}
		}
		
		public virtual void  extraAttribute(string strAttributeName, string strIdentifyingName1, string strIdentifyingName2)
		{
			try
			{
				// As in missingAttributeFromTarget, the target-side name and file are placed
				// before the reference side.
				string str = String.Format(LogMessages.EXTRA_ATTRIBUTE, strAttributeName, strIdentifyingName2, targetFile(), strIdentifyingName1, referenceFile());
				fw.Write(nl + str + nl);
				
				iErrorsFound++;
			}
			catch (System.IO.IOException e)
			{
				SupportClass.WriteStackTrace(e, Console.Error);
			}
		}
		
		public virtual void  mismatchOfText(string strData1, string strData2, string identifyingName1, string identifyingName2)
		{
			try
			{
				string str = String.Format(LogMessages.MISMATCH_OF_TEXT, referenceFile(), identifyingName1, strData1, identifyingName2, targetFile(), strData2);
				fw.Write(nl + str + nl);
				
				iErrorsFound++;
			}
			catch (System.IO.IOException e)
			{
				SupportClass.WriteStackTrace(e, Console.Error);
			}
		}
		
		public virtual void  missingElement(string identifyingNameChild, string identifyingNameExpectedParent)
		{
			try
			{
				string str = String.Format(LogMessages.MISSING_ELEMENT, identifyingNameChild, referenceFile(), identifyingNameExpectedParent, targetFile());
				fw.Write(nl + str + nl);
				
				iErrorsFound++;
			}
			catch (System.IO.IOException e)
			{
				SupportClass.WriteStackTrace(e, Console.Error);
			}
		}
		
		public virtual void  missingText(string strData, string identifyingNameParent, string identifyingNameExpectedParent)
		{
			try
			{
				string str = String.Format(LogMessages.MISSING_TEXT, referenceFile(), identifyingNameParent, strData, identifyingNameExpectedParent, targetFile());
				fw.Write(nl + str + nl);
				
				iErrorsFound++;
			}
			catch (System.IO.IOException e)
			{
				SupportClass.WriteStackTrace(e, Console.Error);
			}
		}
		
		public virtual void  extraElement(string strIdentifyingNameExtraElement, string strIdentifyingNameParentOfMissingElement)
		{
			try
			{
				string str = String.Format(LogMessages.EXTRA_ELEMENT, strIdentifyingNameExtraElement, targetFile(), strIdentifyingNameParentOfMissingElement, referenceFile());
				fw.Write(nl + str + nl);
				
				iErrorsFound++;
			}
			catch (System.IO.IOException e)
			{
				SupportClass.WriteStackTrace(e, Console.Error);
			}
		}
		
		public virtual void  extraText(string strData, string strIdentifyingNameParentOfExtraText, string strIdentifyingNameParentOfMissingText)
		{
			try
			{
				string str = String.Format(LogMessages.EXTRA_TEXT, strIdentifyingNameParentOfExtraText, targetFile(), strData, strIdentifyingNameParentOfMissingText, referenceFile());
				fw.Write(nl + str + nl);
				
				iErrorsFound++;
			}
			catch (System.IO.IOException e)
			{
				SupportClass.WriteStackTrace(e, Console.Error);
			}
		}
		
		public virtual void  ignoreNode(string strNodeName, string strNodeType, sbyte whichDocument)
		{
			try
			{
				// FIRST_DOCUMENT selects the reference file; any other value selects the target
				// file.
				string strFile = (whichDocument == ILogWriter_Fields.FIRST_DOCUMENT?referenceFile():targetFile());
				string str = String.Format(LogMessages.IGNORE_NODE, strNodeType, strNodeName, strFile);
				fw.Write(nl + str + nl);
				
				// Ignored nodes also count as errors for the pair, so they raise the totals
				// computed in endDocument.
				iErrorsFound++;
			}
			catch (System.IO.IOException e)
			{
				SupportClass.WriteStackTrace(e, Console.Error);
			}
		}
		
		public virtual void  endDocument()
		{
			// Example: three pairs with 2, 0 and 5 errors give iComparisonsWithErrors 2 and
			// iTotalErrors 7. Must run once per pair, after its last difference and before the
			// next setComparisonPair resets iErrorsFound.
			if (iErrorsFound > 0)
				iComparisonsWithErrors++;
			iTotalErrors += iErrorsFound;
			
			try
			{
				string str = String.Format(LogMessages.ERRORS_FOUND, iErrorsFound);
				fw.Write(str + nl);
			}
			catch (System.IO.IOException e)
			{
				SupportClass.WriteStackTrace(e, Console.Error);
			}
		}
		
		public virtual void  endCompare()
		{
			// The summary lists total comparisons, comparisons with errors and total errors, then
			// either a blank line or the exception warning when iExceptions is nonzero.
			string str = new System.Text.StringBuilder(LogMessages.H_SEPARATOR + nl).ToString();
			str += String.Format(LogMessages.END_COMPARE1, iTotalComparisons) + nl;
			str += String.Format(LogMessages.END_COMPARE2, iComparisonsWithErrors) + nl;
			str += String.Format(LogMessages.END_COMPARE3, iTotalErrors) + nl;
			str += (iExceptions == 0)?nl:String.Format(LogMessages.WARNING_EXCEPTION, iExceptions) + nl;
			
			// The same summary text goes to the console here and to the log below.
			Console.Out.Write(str);
            Console.Out.WriteLine("Check the log for details." + nl);
			try
			{
				fw.Write(str);
				// After Close, any further write to fw throws ObjectDisposedException, which the
				// IOException handlers in this class do not catch.
				fw.Close();
			}
			catch (System.IO.IOException e)
			{
				SupportClass.WriteStackTrace(e, Console.Error);
			}
		}
		
		/// <summary>
		/// Example: strRef "a.xml" yields a line break, "a.xml" in double quotes, then another line
		/// break, so each file name sits on its own line inside the messages.
		/// </summary>
		private string referenceFile()
		{
			return nl + "\"" + strRef + "\"" + nl;
		}
		
		private string targetFile()
		{
			return nl + "\"" + strTarget + "\"" + nl;
		}
		
		/// <summary>
		/// Exceptions use their own counter and do not mark the current pair as having errors.
		/// </summary>
		public virtual void  exception(string strMessage)
		{
			try
			{
				fw.Write(LogMessages.EXCEPTION + nl);
				fw.Write(strMessage + nl);
				
				iExceptions++;
			}
			catch (System.IO.IOException e)
			{
				Console.Error.WriteLine(e.Message);
				SupportClass.WriteStackTrace(e, Console.Error);
			}
		}
		
		/// <summary>
		/// Raw text is written without a trailing line break and without touching any counter.
		/// </summary>
		public virtual void  write(string text)
		{
			try
			{
				fw.Write(text);
			}
			catch (System.IO.IOException e)
			{
				Console.Error.WriteLine(e.Message);
				SupportClass.WriteStackTrace(e, Console.Error);
			}
		}
		static LogWriter()
		{
			nl2 = nl + nl;
			// The platform line break used by every message this class writes.
			nl = Environment.NewLine;
		}
	}
}
