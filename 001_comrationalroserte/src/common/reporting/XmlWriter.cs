/*
 * Renders a node graph from an IXmlTraverser as an XML document and saves it. The constructor
 * starts a document whose root element is Graph. generateXml records the traverser's root nodes,
 * then walks each one depth-first, appending an element named after the node's XmlName with its
 * token data as AttributeN children and optional Start and Stop positions. A list of visited
 * identities stops cycles, and writeFile serializes the document. Callers set Traverser, then call
 * generateXml, then writeFile; a second generateXml without buildNewXmlDocument adds its roots
 * under the same Graph element.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.common.reporting
{
    public class XmlWriter : IXmlWriter
    {
        virtual public IXmlTraverser Traverser
        {
            set
            {
                m_XmlTraverser = value;
            }
        }

        public XmlWriter()
        {
            InitBlock();
            buildNewXmlDocument();
        }

        public virtual void buildNewXmlDocument()
        {
            // Replaces the document and the root-node table; the visited list is reset by
            // generateXml instead.
            m_XmlDocument = new System.Xml.XmlDocument();
            m_XmlDocument.AppendChild(m_XmlDocument.CreateElement("Graph"));
            m_GraphRoot = m_XmlDocument.DocumentElement;
            m_RootNodes = new System.Collections.Hashtable();
        }

        private void storeRootNodes(IXmlNode[] nodes)
        {
            for (int nIndex = 0; nIndex < nodes.Length; nIndex++)
            {
                // Root nodes are recorded by Identity, so isRootNode matches on the identity
                // value, not the node object.
                SupportClass.PutElement(m_RootNodes, nodes[nIndex].Identity, "");
            }
        }

        public virtual bool isRootNode(IXmlNode node)
        {
            return m_RootNodes.ContainsKey(node.Identity);
        }

        private void writeTokenData(XmlElement xmlElement, ITokenData lTokenData, bool displayPositionalInfo)
        {
            if (lTokenData != null)
            {
                String[] keys = lTokenData.Keys;

                if (keys.Length > 0)
                {
                    for (int i = 0; i < keys.Length; ++i)
                    {
                        String key = keys[i];
                        String value = lTokenData.getValueByKey(key);

                        try
                        {
                            // Child elements are named by the key's position, Attribute0,
                            // Attribute1 and so on, carrying key and value as attributes; a
                            // failing entry is printed and the rest are still written.
                            System.Xml.XmlElement attribute_Renamed = m_XmlDocument.CreateElement("Attribute" + i);
                            attribute_Renamed.SetAttribute("key", key);
                            attribute_Renamed.SetAttribute("value", value);
                            xmlElement.AppendChild(attribute_Renamed);
                        }
                        catch (XmlException e)
                        {
                            System.Console.Out.WriteLine(e.Message);
                        }
                    }
                }

                if (displayPositionalInfo)
                {
                    int pos = lTokenData.StartTagOffset;
                    // Positions are written only when the start offset is defined, and each line
                    // and column pair becomes text such as "3,7".
                    if (pos != ITokenData_Fields.POSITION_UNDEFINED)
                    {
                        pos = lTokenData.EndTagOffset;

                        com.rational.rose.rte.common.fileSystem.LineColumnPair lineColumn = lTokenData.StartTagLineColumn;
                        xmlElement.SetAttribute("Start", new System.Text.StringBuilder(lineColumn.m_Line + "," + lineColumn.m_Column).ToString());
                        lineColumn = lTokenData.EndTagLineColumn;
                        xmlElement.SetAttribute("Stop", new System.Text.StringBuilder(lineColumn.m_Line + "," + lineColumn.m_Column).ToString());
                    }
                }
            }
        }

        public virtual void generateXml()
        {
            m_NodesVisited = new System.Collections.ArrayList(10);
            // Root nodes are stored before any node is realized, so isRootNode already answers
            // during the walk.
            IXmlNode[] lXmlNodes = m_XmlTraverser.RootNodes;
            storeRootNodes(lXmlNodes);
            for (int nIndex = 0; nIndex < lXmlNodes.Length; nIndex++)
            {
                IXmlNode lXmlNode = lXmlNodes[nIndex];
                realizeNode(m_GraphRoot, null, lXmlNode);
            }
        } // generateXml

        private void realizeNode(System.Xml.XmlNode xercesNode, IXmlNode currentParent, IXmlNode xmlNode)
        {
            try
            {
                System.Xml.XmlElement element = m_XmlDocument.CreateElement(replaceIllegalXmlCharacters(xmlNode.XmlName));
                // The element is appended before the visited check, so a node reached again still
                // appears with its token data but without children, which ends a cycle.
                System.Xml.XmlNode childNode = xercesNode.AppendChild(element);

                // this node has already been visited - need cycles
                // to stop somewhere
                if (m_NodesVisited.Contains(xmlNode.Identity))
                {
                    writeTokenData(element, xmlNode.TokenData, xmlNode.displayPositionalInfo());
                    return ;
                }
                writeTokenData(element, xmlNode.TokenData, xmlNode.displayPositionalInfo());
                // The writer itself goes to shouldRecurse; only a node that agrees to recurse is
                // marked visited, so one that declines here can still be expanded under another
                // parent.
                if (xmlNode.shouldRecurse(currentParent, this))
                {
                    m_NodesVisited.Add(xmlNode.Identity);
                    IXmlNode[] lXmlChildren = xmlNode.XmlChildren;
                    if (lXmlChildren != null)
                    {
                        for (int nIndex = 0; nIndex < lXmlChildren.Length; nIndex++)
                        {
                            realizeNode(childNode, xmlNode, lXmlChildren[nIndex]);
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // A failure while building a node, such as a name CreateElement rejects, is
                // printed and drops that node's subtree, while its siblings continue.
                System.Console.Out.WriteLine("Xerces error writing: " + xmlNode.XmlName);
                System.Console.Out.WriteLine(e.Message);
            }
        }

        public virtual void writeFile(System.String fileName)
        {
            try
            {
                // StreamWriter overwrites an existing file, and the using block closes it even if
                // serialization throws; only IOException is caught, so other failures reach the
                // caller.
                using (StreamWriter writer = new StreamWriter(fileName))
                {
                    XmlSerializer serializer = new XmlSerializer(m_XmlDocument.GetType());
                    serializer.Serialize(writer, m_XmlDocument);
                }
            }
            catch (IOException e)
            {
                System.Console.Error.WriteLine(e.Message);
            }
        } //writeFile

        private System.String replaceIllegalXmlCharacters(System.String input)
        {
            System.Text.StringBuilder outputString = new System.Text.StringBuilder();
            // The name is rebuilt by joining the tokens the tokenizer yields with : < > \ / and ~
            // as delimiters.
            SupportClass.Tokenizer st = new SupportClass.Tokenizer(input, ":<>\\/~");
            while (st.HasMoreTokens())
            {
                outputString.Append(st.NextToken());
            }
            return outputString.ToString();
        } // replaceIllegalXMLCharacters

        private bool elementExists(System.Xml.XmlElement xmlElement, System.String name)
        {
            // nodelist automatically updated when a change is made to the underlying doc
            System.Xml.XmlNodeList nodes = xmlElement.ChildNodes;
            int nLength = nodes.Count;
            for (int nIndex = 0; nIndex < nLength; nIndex++)
            {
                System.Xml.XmlNode node = nodes.Item(nIndex);
                if (node.NodeType == System.Xml.XmlNodeType.Element && node.Name.CompareTo(name) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        private System.Xml.XmlDocument m_XmlDocument;
        private System.Xml.XmlElement m_GraphRoot;
        private System.Collections.Hashtable m_RootNodes;
        /// <summary>
        /// Identities of expanded nodes; Contains on this list scans it linearly, so the walk slows
        /// as the graph grows.
        /// </summary>
        private System.Collections.ArrayList m_NodesVisited;
        private IXmlTraverser m_XmlTraverser;

        private void InitBlock()
        {
            m_RootNodes = new System.Collections.Hashtable();
            m_NodesVisited = new System.Collections.ArrayList(10);
        }
    }
}
