using System.Xml;
using com.rational.rose.rte.common.uml.interfaces;


namespace com.rational.rose.rte.xml.services.modelWriter
{
	/// <summary>
	/// Summary description for IXmlNamespaceModelWriter.
	/// </summary>
	public interface IXmlNamespaceModelWriter
	{
		/// <summary>
		/// Creates a namespace package from a DOM node.
		/// </summary>
		IRTEPackage write (XmlNode DOMDocument);
	}
}
