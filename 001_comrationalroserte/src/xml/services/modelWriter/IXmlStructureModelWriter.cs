/*
 * Declares writing a class from a DOM node with a default component, owned either by a package or
 * by a class.
 */
using System.Xml;
using com.rational.rose.rte.common.uml.interfaces;

namespace com.rational.rose.rte.xml.services.modelWriter
{
	/// <summary>
	/// Summary description for IXmlStructureModelWriter.
	/// </summary>
	public interface IXmlStructureModelWriter
	{
		IRTEClass write(XmlNode DOMDocument, IRTEPackage rtePackage, IRTEComponent rteDefaultComponent);
		/// <summary>
		/// Differs from the overload above only in taking a class instead of a package.
		/// </summary>
		IRTEClass write(XmlNode DOMDocument, IRTEClass rteClass, IRTEComponent rteDefaultComponent);
	}
}
