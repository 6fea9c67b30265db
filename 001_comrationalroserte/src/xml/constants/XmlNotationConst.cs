using System;

namespace com.rational.rose.rte.xml.constants
{
	/// <summary>
	/// Tag and option arrays are indexed by the int constants below, like the other construct
	/// classes.
	/// </summary>
	public class XmlNotationConst
	{
		public const string TAGVALUESETNAME = "";

		public const string BROWSERICON = null;

		public const string DIAGRAMICON = null;
       
		public const int BROWSERICONINDEX = 0;

		/// <summary>
		/// Define the custom field metaclass name for the Notation
		/// element
		/// </summary>
		public const string NOTATION = "Notation";

		/// <summary>
		/// Indices into TAGVALUEDEFINITIONS: 0 "anonymous", 1 "id", 2 "public", 3 "system". Keep
		/// both in the same order.
		/// </summary>
		public const int ANONYMOUS = 0;
		public const int ID = 1;
		public const int PUBLIC = 2;
		public const int SYSTEM = 3;

		// Tagged Value Value Constants
		public const int GENERAL_BOOLEAN_TRUE = 0;
		/// <summary>
		/// Index 0 is "true" and index 1 is "false" in GENERAL_BOOLEAN_OPTIONS.
		/// </summary>
		public const int GENERAL_BOOLEAN_FALSE = 1;

		/// <summary>
		/// Define the stereotype that represents the Notation element
		/// </summary>
		public static readonly string STEREOTYPE = "XmlNotation";

		/// <summary>
		/// Define String Array with the constants values for setting up tagged values
		/// </summary>
		public static readonly string[] TAGVALUEDEFINITIONS = new string[] 
		{
			"anonymous",
			"id",
			"public",
			"system"
		};

		public static readonly string[] GENERAL_BOOLEAN_OPTIONS = new string[]
		{
			"true", // GENERAL_BOOLEAN_TRUE
			"false" // GENERAL_BOOLEAN_FALSE
		};
	}
}
