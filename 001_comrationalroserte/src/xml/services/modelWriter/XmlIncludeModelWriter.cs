using System.Xml;
using XmlIncludeConst = com.rational.rose.rte.xml.constants.XmlIncludeConst;
using IRTEComponent = com.rational.rose.rte.common.uml.interfaces.IRTEComponent;
using IRTEDependency = com.rational.rose.rte.common.uml.interfaces.IRTEDependency;

namespace com.rational.rose.rte.xml.services.modelWriter
{
	public class XmlIncludeModelWriter : IXmlIncludeModelWriter
	{
		/// <summary> Writes the mapping of the XML element into a
		/// * UML Model, using the Rose and Rainier API.
		/// * 
		/// * @par DOMDocument		XML DOM Node
		/// * @par rteComponent		RTE IRTEComponent
		/// * @return 				Rational.Rose.RTE.IRTEDependency
		/// * @see
		/// * @roseuid 			3B6C30A1038C
		/// * 
		/// </summary>
		public virtual IRTEDependency write(System.Xml.XmlNode DOMDocument, IRTEComponent rteComponent)
		{
			// exit if null
			if (rteComponent.Null)
				return null;
			
			// create UML object
			IRTEDependency rteDependency = rteComponent.createDependency();
			
			// attach XML DOM to UML object
			XmlElement element = ((XmlDocument) DOMDocument).DocumentElement;
			rteDependency.Stereotype = element.GetAttribute("Stereotype");
			
			// write XML elements
			//path - not used
			// exceptions - not used
			
			// only one child is written
			XmlNode firstChild = null;
			// Only the first child is read, and only when it is an element. Comments, whitespace
			// and later siblings are ignored.
			if ((firstChild = element.FirstChild) != null)
			{
				switch (firstChild.NodeType)
				{
					
					case XmlNodeType.Element: 
						setTagValues((XmlElement) firstChild, rteDependency);
						break;
					
					default: 
						break;
					
				}
			}
			
			return rteDependency;
		}
		
		/// <summary> The setTagValues() method writes no tag values for an include.
		/// * @par element		input element
		/// * @par rteDependency	output element
		/// * @return				void
		/// * @see
		/// * @roseuid 		3ADA961401DC
		/// */
		private void  setTagValues(XmlElement property, IRTEDependency rteDependency)
		{
		}
	}
}
