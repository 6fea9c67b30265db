using com.rational.rose.rte.common.constants;

namespace com.rational.rose.rte.xml.constants
{
	/// <summary>
	/// This class represents an addin-constant for xml.
	/// </summary>
	public class XmlAddinConst : AddinConstants
	{
		/// <summary>
		/// Single shared instance. The private constructor keeps m_Instance the only one.
		/// </summary>
		public static XmlAddinConst Instance
		{
			get
			{
				return m_Instance;
			}
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		private XmlAddinConst()
		{
		}

		/// <summary>
		/// This class defines stereotypes for all the xml elements that will be supported
		/// by the Rose XML Developer add-on.
		/// </summary>
		public class Stereotypes
		{
			/// <summary>
			/// Defines the xml namespace element's stereotype.
			/// </summary>
			public const string XmlNamespace = "XmlNamespace";

			/// <summary>
			/// Defines the xml schema element's stereotype.
			/// </summary>	
			public const string XmlSchema = "XmlSchema";

			/// <summary>
			/// Defines the xml element element's stereotype.
			/// </summary>
			public const string XmlElement = "XmlElement";

			/// <summary>
			/// Defines the xml simpletype element's stereotype.
			/// </summary>
			public const string XmlSimpleType = "XmlSimpleType";

			/// <summary>
			/// Defines the xml complextype element's stereotype.
			/// </summary>
			public const string XmlComplexType = "XmlComplexType";

			/// <summary>
			/// Defines the xml attribute element's stereotype.
			/// </summary>
			public const string XmlAttribute = "XmlAttribute";

			/// <summary>
			/// Defines the xml attributeGroup element's stereotype.
			/// </summary>
			public const string XmlAttributeGroup = "XmlAttributeGroup";

			/// <summary>
			/// Defines the xml group element's stereotype.
			/// </summary>
			public const string XmlGroup = "XmlGroup";

			/// <summary>
			/// Defines the xml notation element's stereotype.
			/// </summary>
			public const string XmlNotation = "XmlNotation";

			/// <summary>
			/// Defines the xml include element's stereotype.
			/// </summary>
			public const string XmlInclude = "XmlInclude";

			/// <summary>
			/// Defines the xml import element's stereotype.
			/// </summary>
			public const string XmlImport = "XmlImport";
		}

		// CONSTANTS

		public const string DOMAIN_NAME = "XML";

		/// <summary>
		/// DOMAIN_NAME and TAGVALUESETNAME are separate constants that happen to share a value.
		/// Changing one does not change the other. Both are const, so their values are copied into
		/// calling assemblies at compile time, and those must be rebuilt after a change.
		/// </summary>
		public const string TAGVALUESETNAME = "XML";
    
		// To be used for Tagged Value/PropertyDef name resolution
		public const string NAME = "name";

		// To be used where boolean TRUE value might be referenced
		public const string TRUE_Renamed = "true";

		// To be used where boolean FALSE value might be referenced
		public const string FALSE_Renamed = "false";
    
		// To be used where the empty string (i.e., ""), is typically represented
		public const string EMPTY = "";

		// To be used to determine if the element is the correct type
		public const string PROPERTY = "Property";
		/// <summary>
		/// These strings are matched exactly, so keep their casing. "instanceOf" starts lower case,
		/// unlike the two above.
		/// </summary>
		public const string STEREOTYPE = "Stereotype";
		public const string INSTANCEOF = "instanceOf";

		/// <summary>
		/// Declared last, yet it is created during type initialization, before Instance can return
		/// it. The const members above do not depend on initialization order.
		/// </summary>
		private static readonly XmlAddinConst m_Instance = new XmlAddinConst();
	}
}
