using System;

namespace com.rational.rose.rte.xml.constants
{
	/// <summary>
	/// Same layout as the other construct classes: the tag indices below select names in
	/// TAGVALUEDEFINITIONS.
	/// </summary>
	public class XmlAttributeGroupConst
	{    
		public const string TAGVALUESETNAME = "";

		public const string BROWSERICON = null;

		public const string DIAGRAMICON = null;
       
		public const int BROWSERICONINDEX = 0;

		/// <summary>
		/// Define the custom field metaclass name for the AttributeGroup
		/// element
		/// </summary>
		public const string ATTRIBUTEGROUP = "AttributeGroup";

		/// <summary>
		/// TAGVALUEDEFINITIONS[ANONYMOUS] is "anonymous" and TAGVALUEDEFINITIONS[ID] is "id". Keep
		/// the array order in step.
		/// </summary>
		public const int ANONYMOUS = 0;
		public const int ID = 1;

		// Tagged Value Value Constants
		public const int GENERAL_BOOLEAN_TRUE = 0;
		/// <summary>
		/// Index 0 is "true" and index 1 is "false" in GENERAL_BOOLEAN_OPTIONS.
		/// </summary>
		public const int GENERAL_BOOLEAN_FALSE = 1;

		/// <summary>
		/// Define the stereotype that represents the AttributeGroup element
		/// </summary>
		public static readonly string STEREOTYPE = "XmlAttributeGroup";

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
