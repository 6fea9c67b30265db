/*
 * Declares one write that takes a DOM node and a component and returns a dependency.
 */
using System.Xml;
using com.rational.rose.rte.common.uml.interfaces;

namespace com.rational.rose.rte.xml.services.modelWriter
{
	/// <summary>
	/// Summary description for IXmlIncludeModelWriter.
	/// </summary>
	public interface IXmlIncludeModelWriter
	{
		IRTEDependency write(XmlNode DOMDocument, IRTEComponent rteComponent);
	}
}
