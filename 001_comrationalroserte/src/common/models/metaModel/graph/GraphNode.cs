namespace com.rational.rose.rte.common.models.metaModel.graph
{
	using System;
	
	/// <summary>  Title:       GraphNode
	/// Description: GraphNode is the abstract base class for any items that needs
	/// to be stored inside the XML document's DOM structure as a GraphNode entity
	/// This class's main goal is to offer a uniform way of "connecting" the represented
	/// item in the M2 ( in the XML document ) to the M3 representation by associating an
	/// appropriate IMetaModelItem value, in the actual M3 model (Rose).
	/// This class makes implementation of the Graph interface possible
	/// 
	/// </summary>
	public abstract class GraphNode : com.rational.rose.rte.common.utility.PropertyContainer, IGraphNode
	{
		/// <summary>
		/// Item is the meta-model object this node stands for. It is exposed both through this
		/// property and through the public field m_Item.
		/// </summary>
		virtual public System.Object Item
		{
			get
			{
				return m_Item;
			}
			
			set
			{
				m_Item = value;
			}
		}
		/// <summary> The flag used to determine if a node has been visited when traversing
		/// a graph
		/// </summary>
		virtual public bool IsVisited
		{
			get
			{
				return m_isVisited;
			}
			
			set
			{
				m_isVisited = value;
			}
		}
		/// <summary> The nesting level for this node.  It's mostly used to determined how deep in
		/// the containment a particular node
		/// </summary>
		private int m_nestingLevel;
		/// <summary> flag used when traversing a graph
		/// </summary>
		private bool m_isVisited;
		public object m_Item;
		
		/// <summary> getAdjacentNodes method
		/// </summary>
		/// <returns> Returns the GraphNodeCollection associated with this node.
		/// </returns>
		public abstract IGraphNodeCollection getAdjacentNodes();
		
		/// <summary> Returns the nesting level associated with this node
		/// </summary>
		/// <returns> Returns the nesting level associated with this node.
		/// </returns>
		/// <roseuid>  391DBA53004E</roseuid>
		public virtual int getNestingLevel()
		{
			return m_nestingLevel;
		}
		
		/// <summary> Sets the nesting level associated with this node.
		/// </summary>
		/// <param name="">nestingLevel The new level of nesting associated with this node.
		/// </param>
		/// <roseuid>  391DBAA50039</roseuid>
		public virtual void  setNestingLevel(int nestingLevel)
		{
			m_nestingLevel = nestingLevel;
		}
	}
}
