using System;

namespace com.rational.rose.rte.xml.constants
{
	/// <summary>
	/// Each construct class follows one layout. The tag indices select a name in
	/// TAGVALUEDEFINITIONS, and the value indices select a string in the matching options array.
	/// </summary>
	public class XmlAttributeConst
	{    
		public const string TAGVALUESETNAME = "";

		public const string BROWSERICON = null;

		public const string DIAGRAMICON = null;
       
		public const int BROWSERICONINDEX = 0;

		/// <summary>
		/// Define the custom field metaclass name for the Attribute
		/// element
		/// </summary>
		public const string ATTRIBUTE = "Attribute";

		/// <summary>
		/// Indices into TAGVALUEDEFINITIONS, which must stay in the same order. For example,
		/// TAGVALUEDEFINITIONS[USE] (3) is "use".
		/// </summary>
		public const int ANONYMOUS = 0;
		public const int FORM = 1;
		public const int ID = 2;
		public const int USE = 3;

		// Tagged Value Value Constants
		public const int GENERAL_BOOLEAN_TRUE = 0;
		/// <summary>
		/// True is index 0 and false is index 1, so GENERAL_BOOLEAN_OPTIONS[GENERAL_BOOLEAN_FALSE]
		/// is "false". Do not treat these as 1 = true.
		/// </summary>
		public const int GENERAL_BOOLEAN_FALSE = 1;

		public const int FORM_DEFAULT_UNQUALIFIED = 0;
		public const int FORM_DEFAULT_QUALIFIED = 1;

		/// <summary>
		/// Indices into USE_OPTIONS. For example, USE_OPTIONS[USE_REQUIRED] (2) is "required".
		/// Reordering either side breaks the mapping.
		/// </summary>
		public const int USE_PROHIBITED = 0;
		public const int USE_OPTIONAL = 1;
		public const int USE_REQUIRED = 2;
		public const int USE_DEFAULT = 3;
		public const int USE_FIXED = 4;

		/// <summary>
		/// Define the stereotype that represents the Attribute element
		/// </summary>
		public static readonly string STEREOTYPE = "XmlAttribute";

		/// <summary>
		/// Define String Array with the constants values for setting up tagged values
		/// </summary>
		public static readonly string[] TAGVALUEDEFINITIONS = new string[] 
		{
			"anonymous",
			"form",
			"id",
			"use"
		};

		public static readonly string[] GENERAL_BOOLEAN_OPTIONS = new string[]
		{
			"true", // GENERAL_BOOLEAN_TRUE
			"false" // GENERAL_BOOLEAN_FALSE
		};

		public static readonly string[] FORM_DEFAULT_OPTIONS = new string[]
		{
			"unqualified", // FORM_DEFAULT_UNQUALIFIED
			"qualified" // FORM_DEFAULT_QUALIFIED
		};

		public static readonly string[] USE_OPTIONS = new string[]
		{
			"prohibited", // USE_PROHIBITED
			"optional", // USE_OPTIONAL
			"required", // USE_REQUIRED
			"default", // USE_DEFAULT
			"fixed" // USE_FIXED
		};
	}
}
