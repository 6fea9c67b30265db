/*
 * Declares the sink for an XML comparison report. Its methods name the compared pair and report
 * mismatched roots or tags, missing, extra or differing attributes and attribute tokens, and
 * missing, extra or differing elements and text. Further methods cover ignored nodes, exceptions
 * and free text, and end a document or a whole comparison.
 */
namespace com.rational.rose.rte.common.xmlDiff
{
	/// <summary>
	/// Summary description for ILogWriter.
	/// </summary>
	public interface ILogWriter
	{
		/// <summary>
		/// Takes the reference name first and the target name second.
		/// </summary>
		void setComparisonPair(string strRef, string strTarget);
		void mismatchOfRootElements(string identifyingName1, string identifyingName2);
		void elementTagIsDifferent(string identifyingName1, string identifyingName2);
		/// <summary>
		/// Attribute values are also compared token by token; each missing or extra token is
		/// reported with the attribute name and both identifying names.
		/// </summary>
		void missingTokenInAttribute(string strAttributeName, string strToken, string identifyingName1, string identifyingName2);
		void extraTokenInAttribute(string strAttributeName, string strToken, string identifyingName1, string identifyingName2);
		void mismatchOfAttributeValue(string strAttributeName, string strValue1, string sttrValue2, string identifyingName1, string identifyingName2);
		void missingAttribute(string strAttributeName, string strIdentifyingName1, string strIdentifyingName2);
		void missingAttributeFromTarget(string strAttributeName, string strIdentifyingName1, string strIdentifyingName2);
		void extraAttribute(string strAttributeName, string strIdentifyingName1, string strIdentifyingName2);
		void mismatchOfText(string strData1, string strData2, string identifyingName1, string identifyingName2);
		/// <summary>
		/// Missing elements are reported with the child's identifying name and the name of the
		/// parent where it was expected.
		/// </summary>
		void missingElement(string identifyingNameChild, string identifyingNameExpectedParent);
		void missingText(string strData, string identifyingNameParent, string identifyingNameExpectedParent);
		void extraElement(string strIdentifyingNameExtraElement, string strIdentifyingNameParentOfMissingElement);
		void extraText(string strData, string strIdentifyingNameParentOfExtraText, string strIdentifyingNameParentOfMissingText);
		/// <summary>
		/// Ignored nodes carry a name, a node type and an sbyte for the document.
		/// </summary>
		void ignoreNode(string strNodeName, string strNodeType, sbyte whichDocument);
		void exception(string strMessage);
		void write(string text);
		void endDocument();
		void endCompare();
	}

	/// <summary>
	/// Short codes from 0 to 8, one for each kind of mismatch.
	/// </summary>
	public struct MismatchError_Fields
	{
		public const short ELEMENT_TAG = 0;
		public const short EXTRA_ELEMENT  			= 1;
		public const short MISSING_ELEMENT 			= 2;
		public const short EXTRA_TEXT 				= 3;
		public const short MISSING_ATTRIBUTE = 4;
		public const short VALUE_MISMATCH = 5;
		public const short EXTRA_ATTRIBUTE = 6;
		public const short MISSING_TEXT = 7;
		public const short VALUE = 8;

	}

}
