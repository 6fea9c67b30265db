/*
 * Names the stereotype and tagged-value set for XML schema elements and lists the tagged-value
 * names, with integer constants that index those names and the allowed option strings.
 */
using System;
using com.rational.rose;

namespace com.rational.rose.rte.xml.constants
{

	/// <summary> This class contains the common constant strings and values
	/// that the XML Schema Add-In uses.
	/// 
	/// </summary>
	public class XmlSchemaConst
	{
		public readonly static String STEREOTYPE = "XmlSchema";

		public const System.String TAGVALUESETNAME = "Xml Schema Tagged Value Set";

		/// <summary>
		/// Array order is part of the contract: FULLY_QUALIFIED_PATH through VERSION are positions
		/// 0 to 5 here, so inserting or reordering a name shifts every index constant below.
		/// </summary>
		public readonly static String[] TAGVALUEDEFINITIONS =
		{
			"fullyQualifiedPath"      , //FULLY_QUALIFIED_PATH     0
			"defaultSchema"           , //DEFAULT_SCHEMA           1
			"attributeFormDefault"    , //ATTRIBUTE_FORM_DEFAULT   2
			"elementFormDefault"      , //ELEMENT_FORM_DEFAULT     3
			"id"                      , //ID ue id.x (x = 0 ... N) 4
			"version"                   //VERSION                  5
		};

		public const System.String BROWSERICON = null;
		public const System.String DIAGRAMICON = null;
		public const int BROWSERICONINDEX = 0;

		public const System.String SCHEMA = "Schema";

		public const int FULLY_QUALIFIED_PATH = 0;
		public const int DEFAULT_SCHEMA = 1;
		public const int ATTRIBUTE_FORM_DEFAULT = 2;
		public const int ELEMENT_FORM_DEFAULT = 3;
		public const int ID = 4;
		public const int VERSION = 5;

		/// <summary>
		/// The index constants pick entries from the option arrays. For example,
		/// DEFAULT_SCHEMA_OPTIONS[DEFAULT_SCHEMA_FALSE] yields "false" and
		/// FORM_DEFAULT_OPTIONS[FORM_DEFAULT_QUALIFIED] yields "qualified".
		/// </summary>
		public readonly static String[] DEFAULT_SCHEMA_OPTIONS = {"true", "false"};
		public const int DEFAULT_SCHEMA_TRUE  = 0;
		public const int DEFAULT_SCHEMA_FALSE = 1;

		public readonly static String[] FORM_DEFAULT_OPTIONS = {"unqualified", "qualified"};
		public const int FORM_DEFAULT_UNQUALIFIED = 0;
		public const int FORM_DEFAULT_QUALIFIED   = 1;


	}
}
