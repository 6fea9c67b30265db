using System;
using System.Xml;
using XmlComplexTypeConst = com.rational.rose.rte.xml.constants.XmlComplexTypeConst;
using XmlSchemaConst = com.rational.rose.rte.xml.constants.XmlSchemaConst;
using IRTEFacade = com.rational.rose.rte.common.uml.interfaces.IRTEFacade;
using IRTEComponent = com.rational.rose.rte.common.uml.interfaces.IRTEComponent;
using IRTEDependency = com.rational.rose.rte.common.uml.interfaces.IRTEDependency;
using IRTEPackage = com.rational.rose.rte.common.uml.interfaces.IRTEPackage;

namespace com.rational.rose.rte.xml.services.modelWriter
{
	public class XmlSchemaModelWriter : IXmlSchemaModelWriter
	{
		/// <summary> Writes the mapping of the XML element into a
		/// * UML Model, using the Rose and Rainier API.
		/// * 
		/// * @par DOMDocument		XML DOM Node
		/// * @return 				IRTEComponent
		/// * @see
		/// * @roseuid 			3B6C30A1038C
		/// * 
		/// </summary>
		public virtual IRTEComponent write(System.Xml.XmlNode DOMDocument, IRTEPackage rtePackage)
		{
			// fetch the root element of the DOM document
			XmlElement documentElement = ((XmlDocument) DOMDocument).DocumentElement;
			System.String schemaName = documentElement.GetAttribute("name");
			
			// create schema component
			IRTEComponent rteComponent = rtePackage.addComponent(schemaName);
			// exit if null
			if (rteComponent.Null)
				return null;
			
			// attach XML DOM to UML object
			rteComponent.Stereotype = documentElement.GetAttribute("Stereotype");
			// name and description - done
			//path, documentation, exceptions, properties: not used
			
			// only one child is written
			XmlNode firstChild = null;
			if ((firstChild = documentElement.FirstChild) != null)
			{
				switch (firstChild.NodeType)
				{
					
					case XmlNodeType.Element: 
						setTagValues((XmlElement) firstChild, rteComponent);
						break;
					
					default: 
						break;
					
				}
			}
			
			// create a dependency from the component to the package
			IRTEDependency rteDependency = null;
			rteDependency = rteComponent.createDependency();
			// On failure the component has already been added and keeps its tag values, yet null
			// is returned.
			if (rteDependency.Null)
				return null;
			rteDependency.setSupplier(rtePackage);
			
			return rteComponent;
		}
		
		/// <summary> The setTagValues() method adds a bunch of tag values.
		/// * @par element		input element
		/// * @par rteComponent	output element
		/// * @return				void
		/// * @see
		/// * @roseuid 		3ADA961401DC
		/// */
		private void  setTagValues(XmlElement property, IRTEComponent rteComponent)
		{
			IRTEFacade rteModelManager = XmlFactory.Instance.RTEFacade;
			
			// XML namespace support
			if (property.HasAttribute(XmlSchemaConst.TAGVALUEDEFINITIONS[1]))
			{
				// value
				System.String value_Renamed = property.GetAttribute(XmlSchemaConst.TAGVALUEDEFINITIONS[1]);
				rteComponent.setTagValue("XML", "XML", XmlSchemaConst.TAGVALUEDEFINITIONS[1], value_Renamed);
			}
			
			// attribute
			if (property.HasAttribute(XmlSchemaConst.TAGVALUEDEFINITIONS[0]))
			{
				System.String value_Renamed = property.GetAttribute(XmlSchemaConst.TAGVALUEDEFINITIONS[0]);
				rteComponent.setTagValue("XML", "XML", XmlSchemaConst.TAGVALUEDEFINITIONS[0], value_Renamed);
			}
		}
	}
}
