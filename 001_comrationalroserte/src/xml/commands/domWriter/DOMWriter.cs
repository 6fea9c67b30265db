using System;
using System.Xml;
using com.rational.rose.rte.xml.commands;
namespace com.rational.rose.rte.xml.commands.domWriter
{
    /// <summary>
    /// This class helps to write a DOM tree.
    /// </summary>
    public class DOMWriter
    {
        /// <summary>
        /// The DOM root element represented by this object.
        /// </summary>
        internal XmlDocument m_DOMDoc = null;
        /// <summary>
        /// Constructor
        /// </summary>
        public DOMWriter()
        {
            try
            {
                m_DOMDoc = new XmlDocument();
            }
            catch (System.Exception e)
            {
                System.Console.Out.WriteLine(e.Message);
            }
        }
        /// <summary>
        /// Create the root element node of the XML tree to be created.
        /// </summary>
        /// <param name="rootElementName">The name for the XML element.</param>
        /// <returns>The XML element.</returns>
        protected internal virtual XmlElement createRootElement(System.String rootElementName)
        {
            if (m_DOMDoc == null)
                return null;
            try
            {
                return m_DOMDoc.CreateElement(rootElementName);
            }
            catch (System.Exception e)
            {
                System.Console.Out.WriteLine(e.Message);
            }
            return null;
        }
        /// <summary>
        /// Create an XML attribute.
        /// </summary>
        /// <param name="domElement">The XML element that will have the attribute.</param>
        /// <param name="attributeName">The name of the attribute.</param>
        /// <param name="attributeValue">The value associated with the attribute.</param>
        protected internal virtual void setAttribute(XmlElement domElement, System.String attributeName, System.String attributeValue)
        {
            try
            {
                domElement.SetAttribute(attributeName, attributeValue);
            }
            catch (System.Exception e)
            {
                System.Console.Out.WriteLine(e.Message);
            }
        }
    }
}
