/*
 * Declares one write that takes a DOM node, a package, a structure class and assigned components,
 * and returns a class.
 */
using System.Xml;
using com.rational.rose.rte.common.uml.interfaces;

namespace com.rational.rose.rte.xml.services.modelWriter
{
	/// <summary>
	/// Summary description for IMakeTopLevelElementModelWriter.
	/// </summary>
	public interface IMakeTopLevelElementModelWriter
	{
		IRTEClass write(XmlNode DOMDocument, IRTEPackage rtePackage, IRTEClass xmlStructure, IRTEComponent[] rteAssignedComponent);
	}
}
