/*
 * Orders the roots of a metamodel graph traversal so that server pages come first, then client
 * pages, then every other node. The constructor sorts the inherited m_unvisited nodes into these
 * three groups and joins them in m_Roots. NextRoot then hands out the next root not yet visited.
 */
using IGraphNode = com.rational.rose.rte.common.models.metaModel.graph.IGraphNode;
using IGraphNodeCollection = com.rational.rose.rte.common.models.metaModel.graph.IGraphNodeCollection;
using GraphNodeCollection = com.rational.rose.rte.common.models.metaModel.graph.GraphNodeCollection;
using MetaModelTraverser = com.rational.rose.rte.common.models.metaModel.MetaModelTraverser;
using ClientPage = com.rational.rose.rte.wm.models.metaModel.classes.ClientPage;
using ServerPage = com.rational.rose.rte.wm.models.metaModel.classes.ServerPage;

namespace com.rational.rose.rte.wm.models.metaModel
{
	public class WmMetaModelTraverser : MetaModelTraverser
	{
		/// <summary>
		/// Advances m_Roots past visited nodes and returns the first unvisited one, or null when
		/// the collection is exhausted. Skipped nodes are not looked at again.
		/// </summary>
		public override IGraphNode NextRoot
		{
			get
			{
				IGraphNode currentNode = null;
				IGraphNode notVisitedNode = null;
				while (m_Roots.hasMoreElements())
				{
					notVisitedNode = (IGraphNode) m_Roots.nextElement();
					if (!isVisited(notVisitedNode))
					{
						currentNode = notVisitedNode;
						break;
					}
				}
			
				return currentNode;
			}
			
		}
		
		private IGraphNodeCollection m_Roots;
		
		public WmMetaModelTraverser(com.rational.rose.rte.wm.models.metaModel.IWmMetaModel metamodel):base(metamodel.Graph)
		{
			m_Roots = new GraphNodeCollection();
			IGraphNodeCollection serverPages = new GraphNodeCollection();
			IGraphNodeCollection clientPages = new GraphNodeCollection();
			IGraphNodeCollection rest = new GraphNodeCollection();
			
			IGraphNode currentNode = null;
			
			m_unvisited.resetIndex();
			while (m_unvisited.hasMoreElements())
			{
				currentNode = (IGraphNode) m_unvisited.nextElement();
				// ServerPage is tested before ClientPage, so a node that is both counts as a
				// server page.
				if (currentNode is ServerPage)
				{
					serverPages.addElement(currentNode);
				}
				else if (currentNode is ClientPage)
				{
					clientPages.addElement(currentNode);
				}
				else
				{
					rest.addElement(currentNode);
				}
			}
			
			m_Roots.append(serverPages);
			m_Roots.append(clientPages);
			m_Roots.append(rest);
			m_Roots.resetIndex();
		}
	}
}
