/*
 * Walks a graph depth first with an explicit stack, starting from the root nodes the graph reports
 * and taking the next unvisited root whenever the stack runs dry, so nodes unreachable from the
 * first root are still returned. Each returned node is marked visited and removed from the
 * unvisited roots. Its unvisited neighbors are pushed one level deeper, with the current node
 * recorded as their parent. Construction only gathers the roots; Initialize, or ReInitialize which
 * calls it, must run before nextElement or nextElement throws.
 */
namespace com.rational.rose.rte.common.models.metaModel
{
	using com.rational.rose.rte.common.models.metaModel.graph;
    using System.Collections;
	    
	public class MetaModelTraverser
	{
		public virtual int CurrentNestingLevel
		{
			get
			{
				int level = 0;
				if (m_currentItem != null)
				{
					level = m_currentItem.getNestingLevel();
				}
				return level;
			}
		}
		/// <summary>
		/// Rewinds the unvisited collection and peeks at its first node without removing it;
		/// nextElement removes a node only when it returns that node.
		/// </summary>
		public virtual com.rational.rose.rte.common.models.metaModel.graph.IGraphNode NextRoot
		{
			get
			{
				com.rational.rose.rte.common.models.metaModel.graph.IGraphNode node = null;
				m_unvisited.resetIndex();
				if (m_unvisited.hasMoreElements())
				{
					node = m_unvisited.nextElement();
				}
				return node;
			}
		}
		public virtual com.rational.rose.rte.common.models.metaModel.graph.IGraphNode CurrentNode
		{
			get
			{
				return m_currentItem;
			}
			
		}

		protected internal IGraph m_Graph;
		protected internal IGraphNodeCollection m_unvisited;
		protected internal System.Collections.Hashtable m_visited;
		
		protected internal System.Collections.Hashtable m_parents;
		protected internal System.Collections.Stack m_visitStack;
		
		protected internal IGraphNode m_currentItem = null;
		
		protected internal bool m_isInitialized = false;
		
		public MetaModelTraverser(IGraph graph)
		{
			ReInitialize2(graph);
		}
		
		public virtual void  ReInitialize(IGraph graph)
		{
			ReInitialize2(graph);
			Initialize();
		}
        
		private void  ReInitialize2(IGraph graph)
		{
			m_Graph = graph;
			m_visitStack = new System.Collections.Stack();
			m_visited = new Hashtable();
			m_parents = new Hashtable();
			m_unvisited = m_Graph.getAllRootNodes();
		}
		
		public virtual void  Initialize()
		{
			IGraphNode node = NextRoot;
			if (node != null)
			{
				pushItem(node, 0);
			}
			m_isInitialized = true;
		}
		
		/// <summary>
		/// Can be true while the stack holds only entries that were already visited and no roots
		/// remain; nextElement then returns null.
		/// </summary>
		public virtual bool hasMoreElements()
		{
			return (m_visitStack.Count != 0) || hasMoreRoots();
		}
		
		private bool hasMoreRoots()
		{
			return !m_unvisited.Empty;
		}
		
		public virtual bool isVisited(IGraphNode item)
		{
			return m_visited.Contains(item);
		}
		
		public virtual IGraphNode nextElement()
		{
			if (m_isInitialized == false)
			{
				throw new System.SystemException("Traverser has not been initialized - call Initialize() first.");
			}
			// A node pushed twice is already visited when its second entry comes up; such entries
			// are dropped.
			while (m_visitStack.Count != 0 && isVisited((IGraphNode) m_visitStack.Peek()))
			{
				popItem();
			}
			// When the stack is empty, the next remaining root is taken; with no roots left, the
			// result is null and no state changes.
			if (m_visitStack.Count == 0)
			{
				if (hasMoreRoots())
				{
					m_currentItem = NextRoot;
				}
				else
				{
					m_currentItem = null;
				}
			}
			else
			{
				m_currentItem = popItem();
			}
			
			// Neighbors are pushed in order, so the last one is popped first. For example, after
			// root A at level 0 with neighbors B then C, the next calls return C and then B, both
			// at level 1.
			if (m_currentItem != null)
			{
				m_unvisited.removeElement(m_currentItem);
				SupportClass.PutElement(m_visited, m_currentItem, m_currentItem);
				int nestingLevel;
				IGraphNodeCollection adjacentNodes = m_currentItem.getAdjacentNodes();
				if (adjacentNodes != null)
				{
					nestingLevel = m_currentItem.getNestingLevel() + 1;
					while (adjacentNodes.hasMoreElements())
					{
						IGraphNode item = adjacentNodes.nextElement();
						if (!isVisited(item))
						{
							SupportClass.PutElement(m_parents, item, m_currentItem);
							pushItem(item, nestingLevel);
						}
					}
				}
			}
			return m_currentItem;
		}
		
		/// <summary>
		/// Returns null for any node that was never pushed as a neighbor, such as a root.
		/// </summary>
		public virtual IGraphNode getParent(IGraphNode aNode)
		{
			IGraphNode parent = null;
			if (m_parents.ContainsKey(aNode))
			{
				parent = (IGraphNode) m_parents[aNode];
			}
			return parent;
		}
		
		private IGraphNode popItem()
		{
			return (IGraphNode) m_visitStack.Pop();
		}
		
		private IGraphNode pushItem(IGraphNode item, int nestingLevel)
		{
			item.setNestingLevel(nestingLevel);
			return (IGraphNode) SupportClass.StackPush(m_visitStack, item);
		}
	}
}
