using System;
using System.Xml;
using XmlNamespaceConst = com.rational.rose.rte.xml.constants.XmlNamespaceConst;
using IRTEFacade = com.rational.rose.rte.common.uml.interfaces.IRTEFacade;
using IRTEPackage = com.rational.rose.rte.common.uml.interfaces.IRTEPackage;

namespace com.rational.rose.rte.xml.services.modelWriter
{
	public class XmlNamespaceModelWriter : IXmlNamespaceModelWriter
	{
		/// <summary> Writes the mapping of the XML element into a
		/// * UML Model, using the Rose and Rainier API.
		/// * 
		/// * @par DOMDocument		XML DOM Node
		/// * @return 				IRTEPackage
		/// * @see
		/// * @roseuid 			3B6C30A1038C
		/// * 
		/// </summary>
		public virtual IRTEPackage write(System.Xml.XmlNode DOMDocument)
		{
			// fetch the root element of the DOM document
			XmlElement documentElement = ((XmlDocument) DOMDocument).DocumentElement;
			// A missing "name" gives an empty package name. The package is added through the
			// factory facade, not under a given parent.
			System.String namespaceName = documentElement.GetAttribute("name");
			
			// create namespace package
			IRTEPackage rteSubPackage = XmlFactory.Instance.RTEFacade.addPackage(namespaceName);
			// exit if null
			if (rteSubPackage.Null)
				return null;
			
			// attach XML DOM to UML object
			rteSubPackage.Stereotype = documentElement.GetAttribute("Stereotype");
			// name and description - done
			// path - not used
			//documentation, exceptions, properties: not used
			
			// only one child is written
			XmlNode firstChild = null;
			XmlNode node = documentElement.FirstChild;
			firstChild = node;
			// Only an element as first child supplies the tag value. A text or whitespace node
			// there leaves the package without one.
			if ((node != null) && (firstChild.NodeType == XmlNodeType.Element))
			{
				setTagValues((XmlElement) firstChild, rteSubPackage);
			}
			
			return rteSubPackage;
		}
		
		/// <summary> The setTagValues() method adds a bunch of tag values.
		/// * @par element		input element
		/// * @par rtePackage	output element
		/// * @return				void
		/// * @see
		/// * @roseuid 		3ADA961401DC
		/// */
		private void  setTagValues(XmlElement property, IRTEPackage rtePackage)
		{
			// A missing attribute gives an empty string, and that empty string is still written as
			// the tag value.
			System.String value_Renamed = property.GetAttribute(XmlNamespaceConst.TAGVALUEDEFINITIONS[0]);
			IRTEFacade rteModelManager = XmlFactory.Instance.RTEFacade;
			rtePackage.setTagValue("XML", "XML", XmlNamespaceConst.TAGVALUEDEFINITIONS[0], value_Renamed);
		}
	}
}
