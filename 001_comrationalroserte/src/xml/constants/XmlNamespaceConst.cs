using System;

namespace com.rational.rose.rte.xml.constants
{
	/// <summary>
	/// The only construct class that names a tagged value set. It has a single tag,
	/// "targetNamespace", at index TARGET_NAMESPACE (0). The temporary URI below is the value used
	/// for targetNamespace when a schema is generated.
	/// </summary>
	public class XmlNamespaceConst
	{
		public const string TAGVALUESETNAME = "Xml Namespace Tagged Value Set";

		public const string BROWSERICON = null;

		public const string DIAGRAMICON = null;

		public const int BROWSERICONINDEX = 0;

		/// <summary>
		/// Define the stereotype that represents the XmlNamespace element
		/// </summary>
		public static readonly string STEREOTYPE = "XmlNamespace";

		/// <summary>
		/// Temp Uri that is used when generating schema for targetnamespace attribute.
		/// </summary>
		public const string TEMP_URI_TARGET_NAMESPACE = "http://www.tempuri.org/";

		/// <summary>
		/// Define the custom field metaclass name for the namespace
		/// element
		/// </summary>
		public const string NAMESPACE = "Namespace";

		/// <summary>
		/// Define String Array with the constants values for setting up tagged values
		/// </summary>
		public static readonly string[] TAGVALUEDEFINITIONS = new string[] 
		{
			"targetNamespace"
		};

		/// <summary>
		/// Define local constant for the TARGETNAMESPACE indicator which represents
		/// the targetNamespace attribute
		/// </summary>
		public const int TARGET_NAMESPACE = 0;
	}
}
