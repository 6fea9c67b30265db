/*
 * Creates a class in the given package, named after the DOM root's name attribute. It sets the
 * class stereotype from the root's Stereotype attribute and assigns the class to each given
 * component. It then links the source class to the new class by a dependency stereotyped
 * "instanceOf". It returns the new class, or null when the host reports the class or the
 * dependency as Null.
 */
using System;
using System.Xml;
using IRTEClass = com.rational.rose.rte.common.uml.interfaces.IRTEClass;
using IRTEComponent = com.rational.rose.rte.common.uml.interfaces.IRTEComponent;
using IRTEDependency = com.rational.rose.rte.common.uml.interfaces.IRTEDependency;
using IRTEPackage = com.rational.rose.rte.common.uml.interfaces.IRTEPackage;

namespace com.rational.rose.rte.xml.services.modelWriter
{
	public class MakeTopLevelElementModelWriter : IMakeTopLevelElementModelWriter
	{
		public virtual IRTEClass write(System.Xml.XmlNode DOMDocument, IRTEPackage rtePackage, IRTEClass rteSourceClass, IRTEComponent[] rteAssignedComponent)
		{
			// The cast throws InvalidCastException unless the node is a whole XmlDocument.
			// GetAttribute returns an empty string for a missing attribute.
			XmlElement element = ((XmlDocument) DOMDocument).DocumentElement;
			System.String name = element.GetAttribute("name");
			
			IRTEClass rteTopLevelElementClass = rtePackage.addClass(name);
			if (rteTopLevelElementClass.Null)
				return null;
			rteTopLevelElementClass.Stereotype = element.GetAttribute("Stereotype");
			// An empty array assigns no components, and a null array throws.
			foreach (IRTEComponent rteComponent in rteAssignedComponent)
				rteTopLevelElementClass.addComponent(rteComponent);
			
			IRTEDependency rteDependency = rteSourceClass.addDependency(rteTopLevelElementClass);
			// Returning null here leaves the class already added to the package in place.
			if (rteDependency.Null)
				return null;
			rteDependency.Stereotype = "instanceOf";
			
			return rteTopLevelElementClass;
		}
	}
}
