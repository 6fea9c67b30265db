using System;
using com.rational.rose;

namespace com.rational.rose.rte.xml.constants
{

	/// <summary> This class contains the common constant strings and values
	/// that the XmlSimpleType class and its derivatives use.
	/// 
	/// </summary>
	public class XmlSimpleTypeConst
	{
		/// <summary>
		/// Simple types share the "id" tag name with schemas, but here it sits at index 1, not 4.
		/// </summary>
		public readonly static System.String STEREOTYPE = "XmlSimpleType";

		public const System.String TAGVALUESETNAME = "";
		public const System.String BROWSERICON = null;
		public const System.String DIAGRAMICON = null;
		public const int BROWSERICONINDEX = 0;

		public const System.String SIMPLETYPE = "SimpleType";

		/// <summary>
		/// ANONYMOUS and ID below index this array, so the order must stay the same.
		/// </summary>
		public readonly static System.String[] TAGVALUEDEFINITIONS =
		{
			"anonymous",     //ANONYMOUS 0
			"id"             //ID        1
		};

		public const int ANONYMOUS = 0;
		public const int ID = 1;

		/// <summary>
		/// ANONYMOUS_TRUE is 0, so "true" must stay first.
		/// </summary>
		public readonly static System.String[] ANONYMOUS_OPTIONS = {"true", "false"};
		public const int ANONYMOUS_TRUE = 0;
		public const int ANONYMOUS_FALSE = 1;


	}
}
