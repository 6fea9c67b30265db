using System;
using System.Xml;
using com.rational.rose.rte.xml.commands;
using com.rational.rose.rte.xml.constants;
using com.rational.rose.rte.xml.interaction;
namespace com.rational.rose.rte.xml.commands.domWriter
{
    /// <summary>
    /// This class represents an XML schema specification. It helps to write an XML
    /// document that represents an XML schema. 
    /// </summary>
    public class XmlSchemaDOMWriter:DOMWriter, IXmlSchemaDOMWriter, IXmlNamespaceDOMWriter, IXmlDOMWriter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public XmlSchemaDOMWriter()
        {
        }
        /// <summary>
        /// This method will write the XML document for an XML schema.
        /// </summary>
        /// <param name="input">
        /// The dialog data returned.
        /// </param>
        /// <returns>An XML node representing the schema element.</returns>
        virtual public XmlNode write(AddSchemaNamespaceResult input)
        {
            // A null SchemaFileName throws here, before the try block. An empty one returns null
            // instead of a document.
            System.String schemaFileName = input.SchemaFileName;
            if (schemaFileName.CompareTo("") == 0)
                return null;
            try
            {
                XmlElement newElement = createRootElement("Schema");
                // Take the leaf file name and use it as the name of the schema.
                int pos = schemaFileName.LastIndexOfAny(new char[] {'\\', '/'});
                System.String schemaName = schemaFileName.Substring(pos + 1, (schemaFileName.Length) - (pos + 1));
                setAttribute(newElement, "name", schemaName);
                setAttribute(newElement, "Stereotype", XmlSchemaConst.STEREOTYPE);
                XmlElement tagValueElement = m_DOMDoc.CreateElement("Property");
                // Definition 0 holds the full file path, and definition 1 marks the schema as the
                // default one. A schema from the dialog is always marked "true".
                setAttribute(tagValueElement, XmlSchemaConst.TAGVALUEDEFINITIONS[0], schemaFileName);
                setAttribute(tagValueElement, XmlSchemaConst.TAGVALUEDEFINITIONS[1], "true");
                newElement.AppendChild(tagValueElement);
                m_DOMDoc.AppendChild(newElement);
            }
            catch (System.Exception e)
            {
                System.Console.Out.WriteLine(e.Message);
            }
            return m_DOMDoc;
        }
        /// <summary>
        /// This method will write the XML document for an XML schema.
        /// </summary>
        /// <param name="xmlSchemaName">
        /// The name of the reference schema. The name of the XML document
        /// that will be created.
        /// </param> 
        /// <returns>An XML node representing the schema element.</returns>
        /// <param name="bMakeDefaultSchema">
        /// Specifies if the schema will be the default one.
        /// </param>
        virtual public XmlNode write(System.String xmlSchemaName, bool bMakeDefaultSchema)
        {
            XmlDocument xmlDoc = (XmlDocument)writeDefaultDOM(xmlSchemaName);
            XmlElement root = xmlDoc.DocumentElement;
            // The Property child is appended even when the flag is false, so the default-schema
            // tag is always written, either "true" or "false".
            XmlElement tagValueElement = m_DOMDoc.CreateElement("Property");
            setAttribute(tagValueElement, XmlSchemaConst.TAGVALUEDEFINITIONS[1], bMakeDefaultSchema ? "true" : "false");
            root.AppendChild(tagValueElement);
            return xmlDoc;
        }
        /// <summary>
        /// This method will write the XML document for an XML schema.
        /// </summary>
        /// <param name="xmlSchemaName">
        /// The name of the reference schema. The name of the XML document
        /// that will be created.
        /// </param> 
        /// <returns>An XML node representing the schema element.</returns>
        virtual public XmlNode write(System.String xmlSchemaName)
        {
            XmlDocument xmlDoc = (XmlDocument)writeDefaultDOM(xmlSchemaName);
            XmlElement root = xmlDoc.DocumentElement;
            // If not defined should be the default schema
            com.rational.rose.rte.common.uml.interfaces.IRTEPackage currentPackage = XmlFactory.Instance.XmlUtilities.CurrentPackage;
            bool defaultSchemaExists = XmlFactory.Instance.XmlUtilities.hasDefaultSchema(currentPackage);

            if (!defaultSchemaExists)
            {
                XmlElement tagValueElement = m_DOMDoc.CreateElement("Property");
                // The flag goes onto the Property child, where the schema model writer reads the
                // tag values, as in the other overloads.
                setAttribute(tagValueElement, XmlSchemaConst.TAGVALUEDEFINITIONS[1], "true");
                root.AppendChild(tagValueElement);
            }
            return xmlDoc;
        }

        /// <summary>
        /// Shared by the name-based overloads. The schema name is used both as the element name and
        /// as the name attribute.
        /// </summary>
        private XmlNode writeDefaultDOM(System.String xmlSchemaName)
        {
            try
            {
                XmlElement newElement = createRootElement(xmlSchemaName);
                setAttribute(newElement, "name", xmlSchemaName);
                setAttribute(newElement, "Stereotype", XmlSchemaConst.STEREOTYPE);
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
