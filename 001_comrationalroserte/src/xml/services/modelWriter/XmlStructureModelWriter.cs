/*
 * Turns a parsed XML document into a model class. The root element's name attribute names a class
 * that is added to a package or, in the second overload, nested inside an existing class. The
 * root's Stereotype attribute is copied onto the new class, and a given component is linked to it.
 * Both overloads cast the node to XmlDocument, so any other node type fails the cast.
 */
namespace com.rational.rose.rte.xml.services.modelWriter
{
	using System;
	
	using System.Xml;
	using com.rational.rose.rte.common.uml.interfaces;
	
	/// <summary> Writes the specified DOM Object specific to Structure
	/// 
	/// </summary>
	public class XmlStructureModelWriter : IXmlStructureModelWriter
	{
		public virtual IRTEClass write(XmlNode DOMDocument, IRTEPackage rtePackage, IRTEComponent rteComponent)
		{
			// GetAttribute gives an empty string, not null, when the attribute is missing.
			string rteClassName = ((XmlDocument) DOMDocument).DocumentElement.GetAttribute("name");
			IRTEClass rteClass = rtePackage.addClass(rteClassName);
			
			// If the class could not be added, null is returned before the stereotype or component
			// is touched.
			if (rteClass.Null)
			{
				return null;
			}
			// Stereotype
			rteClass.Stereotype = ((XmlDocument) DOMDocument).DocumentElement.GetAttribute("Stereotype");
			
			// The component is optional; passing null leaves the class unlinked.
			if (rteComponent != null)
			{
				rteClass.addComponent(rteComponent);
			}
			return rteClass;
		}
		
		public virtual IRTEClass write(XmlNode DOMDocument, IRTEClass rteClass, IRTEComponent rteComponent)
		{
			
			string rteClassName = ((XmlDocument) DOMDocument).DocumentElement.GetAttribute("name");
			// The class is nested under rteClass instead of being added to a package.
			IRTEClass neesRTEClass = rteClass.addNestedClass(rteClassName);
			
			if (neesRTEClass.Null)
			{
				return null;
			}
			
			// Stereotype
			neesRTEClass.Stereotype = ((XmlDocument) DOMDocument).DocumentElement.GetAttribute("Stereotype");
			
			if (rteComponent != null)
			{
				neesRTEClass.addComponent(rteComponent);
			}
			return neesRTEClass;
		}
	}
}
