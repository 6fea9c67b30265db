using System;
using System.Xml;
using com.rational.rose.rte.xml.commands;
using com.rational.rose.rte.xml.constants;
namespace com.rational.rose.rte.xml.commands.domWriter
{
    /// <summary>
    /// This class represents an XML Include specification. It helps to write an XML 
    /// document for an include element that is part of the XML Schema Standard.
    /// </summary>
    public class XmlIncludeDOMWriter:DOMWriter, IXmlIncludeDOMWriter, IXmlDOMWriter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public XmlIncludeDOMWriter()
        {
        }
        /// <summary>
        /// This method will write the DOM model for the XML include directive.
        /// </summary>   
        /// <param name="name">The root element name for the include element within the XML Schema Standard.</param>
        /// <returns>An XML node representing the include specification.</returns>
        virtual public XmlNode write(System.String name)
        {
            try
            {
                // The document accepts only one root element. A second write on the same instance
                // throws in AppendChild, the exception is logged, and the document is returned
                // with only the first root.
                XmlElement newElement = createRootElement(name);
                setAttribute(newElement, "Stereotype", XmlIncludeConst.STEREOTYPE);
                m_DOMDoc.AppendChild(newElement);
            }
            catch (System.Exception e)
            {
                System.Console.Out.WriteLine(e.Message);
            }
            // Returns the whole document, not the new element, so callers read the root through
            // DocumentElement.
            return m_DOMDoc;
        }
        /// <summary>
        /// This method will write the DOM model for the XML include directive.
        /// </summary>   
        /// <returns>An XML node representing the include specification.</returns>
        virtual public XmlNode write()
        {
            return write("include");
        }
    }
}
