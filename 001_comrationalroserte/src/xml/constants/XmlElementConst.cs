using System;

namespace com.rational.rose.rte.xml.constants
{
	/// <summary>
	/// Tag and option arrays are indexed by the int constants below, like the other construct
	/// classes.
	/// </summary>
	public class XmlElementConst
	{    
		public const string TAGVALUESETNAME = "";

		public const string BROWSERICON = null;

		public const string DIAGRAMICON = null;
       
		public const int BROWSERICONINDEX = 0;

		/// <summary>
		/// Define the custom field metaclass name for the Element
		/// element
		/// </summary>
		public const string ELEMENT = "Element";

		/// <summary>
		/// Indices into TAGVALUEDEFINITIONS. For example, TAGVALUEDEFINITIONS[NULLABLE] (5) is
		/// "nullable". Keep both in the same order.
		/// </summary>
		public const int ANONYMOUS = 0;
		public const int DEFAULT = 1;
		public const int FIXED = 2;
		public const int FORM = 3;
		public const int ID = 4;
		public const int NULLABLE = 5;

		// Tagged Value Value Constants
		public const int GENERAL_BOOLEAN_TRUE = 0;
		public const int GENERAL_BOOLEAN_FALSE = 1;

		/// <summary>
		/// FORM (3) picks the tag name, while these pick the value in FORM_OPTIONS. For example,
		/// FORM_OPTIONS[FORM_QUALIFIED] (1) is "qualified".
		/// </summary>
		public const int FORM_UNQUALIFIED = 0;
		public const int FORM_QUALIFIED = 1;

		/// <summary>
		/// Define the stereotype that represents the Element element
		/// </summary>
		public static readonly string STEREOTYPE = "XmlElement";

		/// <summary>
		/// Define String Array with the constants values for setting up tagged values
		/// </summary>
		public static readonly string[] TAGVALUEDEFINITIONS = new string[] 
		{
			"anonymous",
			"default",
			"fixed",
			"form",
			"id",
			"nullable"
		};

		public static readonly string[] GENERAL_BOOLEAN_OPTIONS = new string[]
		{
			"true", // GENERAL_BOOLEAN_TRUE
			"false" // GENERAL_BOOLEAN_FALSE
		};

		public static readonly string[] FORM_OPTIONS = new string[]
		{		
			"unqualified", // FORM_UNQUALIFIED
			"qualified" // FORM_QUALIFIED
		};
	}
}
