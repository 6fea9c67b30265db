using System.Xml;
using com.rational.rose.rte.common.uml.interfaces;

namespace com.rational.rose.rte.xml.services.modelWriter
{
	/// <summary>
	/// Summary description for IXmlSchemaModelWriter.
	/// </summary>
	public interface IXmlSchemaModelWriter
	{
		/// <summary>
		/// Creates a schema component inside the given package from a DOM node.
		/// </summary>
		IRTEComponent write (XmlNode DOMDocument, IRTEPackage rtePackage);
	}
}
