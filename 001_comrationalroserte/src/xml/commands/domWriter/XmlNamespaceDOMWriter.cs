using System;
using System.Xml;
using com.rational.rose.rte.xml.commands;
using com.rational.rose.rte.xml.constants;
using com.rational.rose.rte.xml.interaction;
namespace com.rational.rose.rte.xml.commands.domWriter
{
    /// <summary>
    /// This class represents an XML namespace specification. It helps to write an XML 
    /// document that represents a namespace. The official namespace represented by
    /// this specification is the one represented by the name attribute.
    /// </summary>
    public class XmlNamespaceDOMWriter:DOMWriter, IXmlNamespaceDOMWriter, IXmlDOMWriter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public XmlNamespaceDOMWriter()
        {
        }
        /// <summary>
        /// This method will write the XML document.
        /// </summary>
        /// <param name="xmlNamespaceName">
        /// The official XML namespace. The name of the XML document
        /// that will be written.
        /// </param> 
        /// <returns>An XML node representing the namespace element.</returns>
        virtual public XmlNode write(System.String xmlNamespaceName)
        {
            try
            {
                // The namespace name is also used as the element name, so it must be a valid XML
                // name or the element is not created.
                XmlElement newElement = createRootElement(xmlNamespaceName);
                setAttribute(newElement, "name", xmlNamespaceName);
                setAttribute(newElement, "Stereotype", XmlNamespaceConst.STEREOTYPE);
                m_DOMDoc.AppendChild(newElement);
            }
            catch (System.Exception e)
            {
                System.Console.Out.WriteLine(e.Message);
            }
            return m_DOMDoc;
        }
        /// <summary>
        /// This method will write the XML document.
        /// </summary>
        /// <param name="input">The dialog data returned.</param>
        /// <returns>An XML node representing the namespace element.</returns>
        virtual public XmlNode write(AddSchemaNamespaceResult input)
        {
            try
            {
                // Uses a fixed element name, so any namespace name the user types is allowed here.
                // It is stored only as an attribute value.
                XmlElement newElement = createRootElement("Namespace");
                setAttribute(newElement, "name", input.NamespaceName);
                setAttribute(newElement, "Stereotype", XmlNamespaceConst.STEREOTYPE);
                XmlElement tagValueElement = m_DOMDoc.CreateElement("Property");
                // The first tag-value definition holds the target namespace URI. It sits on a
                // child Property element, not on the root.
                setAttribute(tagValueElement, XmlNamespaceConst.TAGVALUEDEFINITIONS[0], input.TargetNamespaceURI);
                newElement.AppendChild(tagValueElement);
                m_DOMDoc.AppendChild(newElement);
            }
            catch (System.Exception e)
            {
                System.Console.Out.WriteLine(e.Message);
            }
            return m_DOMDoc;
        }

    }


}
