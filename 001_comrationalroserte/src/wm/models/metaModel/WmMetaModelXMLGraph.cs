/*
 * Presents a metamodel to the XML reporting traversal, with one root WmXMLNode per virtual
 * directory; deeper levels are reached through each node's children. Populated is always false.
 */
using IXmlNode = com.rational.rose.rte.common.reporting.IXmlNode;
using IXmlTraverser = com.rational.rose.rte.common.reporting.IXmlTraverser;
using IXmlWriter = com.rational.rose.rte.common.reporting.IXmlWriter;
using IGraphNode = com.rational.rose.rte.common.models.metaModel.graph.IGraphNode;
using IGraphNodeCollection = com.rational.rose.rte.common.models.metaModel.graph.IGraphNodeCollection;
using IVirtualDirectory = com.rational.rose.rte.wm.models.metaModel.components.IVirtualDirectory;
using IVirtualDirectoryCollection = com.rational.rose.rte.wm.models.metaModel.components.IVirtualDirectoryCollection;

namespace com.rational.rose.rte.wm.models.metaModel
{
	public class WmMetaModelXMLGraph : IXmlTraverser
	{
        public virtual IXmlNode[] RootNodes
		{
			get
			{
				return m_XmlNodes;
			}
			
		}
		public virtual bool Populated
		{
			get
			{
				return false;
			}
			
		}
        internal IXmlNode[] m_XmlNodes;
		
		public WmMetaModelXMLGraph(com.rational.rose.rte.wm.models.metaModel.IWmMetaModel metaModel)
		{
			IVirtualDirectoryCollection vdCollection = metaModel.AllVirtualDirectories;
			int vdCount = vdCollection.size();
			// The array length comes from size(), while the slots are filled by iterating the
			// collection. The iteration must therefore start at the first element and yield
			// exactly size() items; any slot it does not reach stays null.
			m_XmlNodes = new WmXMLNode[vdCount];
			
			int i = 0;
			while (vdCollection.hasMoreElements())
			{
				m_XmlNodes[i] = new WmXMLNode(vdCollection.nextElement());
				i++;
			}						
		}
	}
}
