using System;

namespace com.rational.rose.rte.xml.constants
{
	/// <summary>
	/// Unlike the other construct classes, no tag names are defined here.
	/// </summary>
	public class XmlIncludeConst
	{
		public const string TAGVALUESETNAME = "";

		public const string BROWSERICON = null;

		public const string DIAGRAMICON = null;

		public const int BROWSERICONINDEX = 0;

		/// <summary>
		/// Define the stereotype that represents the Include element
		/// </summary>
		public static readonly string STEREOTYPE = "XmlInclude";

		/// <summary>
		/// Define String Array with the constants values for setting up tagged values
		/// </summary>
		public static readonly string[] TAGVALUEDEFINITIONS = new string[] 
		{
		};
    
		/// <summary>
		/// TAGVALUEDEFINITIONS in this class is empty, so these indices have no entry in it.
		/// Indexing it with either one throws IndexOutOfRangeException.
		/// </summary>
		public const int ANONYMOUS = 0;
		public const int ID = 1;
    
		// Tagged Value Value Constants
		public const int GENERAL_BOOLEAN_TRUE = 0;
		public const int GENERAL_BOOLEAN_FALSE = 1;

		public static readonly string[] GENERAL_BOOLEAN_OPTIONS = new string[]
		{
			"true", // GENERAL_BOOLEAN_TRUE
			"false" // GENERAL_BOOLEAN_FALSE
		};
	}
}
