using System;

namespace com.rational.rose.rte.xml.constants
{
	/// <summary>
	/// Tag and option arrays are indexed by the int constants below, like the other construct
	/// classes.
	/// </summary>
	public class XmlGroupConst
	{    
		public const string TAGVALUESETNAME = "";

		public const string BROWSERICON = null;

		public const string DIAGRAMICON = null;
       
		public const int BROWSERICONINDEX = 0;

		/// <summary>
		/// Define the custom field metaclass name for the Group
		/// element
		/// </summary>
		public const string GROUP = "Group";

		/// <summary>
		/// TAGVALUEDEFINITIONS[ANONYMOUS] is "anonymous" and TAGVALUEDEFINITIONS[ID] is "id". Keep
		/// the array order in step.
		/// </summary>
		public const int ANONYMOUS = 0;
		public const int ID = 1;

		// Tagged Value Value Constants
		public const int GENERAL_BOOLEAN_TRUE = 0;
		public const int GENERAL_BOOLEAN_FALSE = 1;
    
		/// <summary>
		/// Define the stereotype that represents the Group element
		/// </summary>
		public static readonly string STEREOTYPE = "XmlGroup";

		/// <summary>
		/// Define String Array with the constants values for setting up tagged values
		/// </summary>
		public static readonly string[] TAGVALUEDEFINITIONS = new string[] 
		{
			"anonymous",
			"id"
		};

		public static readonly string[] GENERAL_BOOLEAN_OPTIONS = new string[]
		{
			"true", // GENERAL_BOOLEAN_TRUE
			"false" // GENERAL_BOOLEAN_FALSE
		};
	}
}
