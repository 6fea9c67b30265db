using System;
using System.Xml;
using com.rational.rose.rte.xml.commands;
using com.rational.rose.rte.xml.constants;
namespace com.rational.rose.rte.xml.commands.domWriter
{
    /// <summary>
    /// This class represents an XML structured element specification. It helps to write an XML 
    /// document for any element that can contain child elements.
    /// </summary>
    public class XmlStructureDOMWriter:DOMWriter, IXmlStructureDOMWriter
    {
       
        /// <summary>
        /// Constructor
        /// </summary>
        public XmlStructureDOMWriter()
        {
        }
        /// <summary>
        /// This method will write the DOM model for the XML element.
        /// </summary>
        /// <param name="name">The name for the element.</param> 
        /// <param name="stereotype">The stereotype for the element.</param> 
        /// <returns>An XML node representing the XML element.</returns>
        virtual public XmlNode write(System.String name, System.String stereotype)
        {
            try
            {
                // The element name is reused as the node name, so it must be a valid XML name. The
                // stereotype decides what kind of schema structure the node stands for.
                XmlElement newElement = createRootElement(name);
                setAttribute(newElement, "name", name);
                setAttribute(newElement, "Stereotype", stereotype);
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
