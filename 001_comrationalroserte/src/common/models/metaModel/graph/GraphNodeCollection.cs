using System;

namespace com.rational.rose.rte.common.models.metaModel.graph
{
	/// <summary> This class implements the IGraphNodeCollection interface.
	/// 
	/// </summary>
	public class GraphNodeCollection : IGraphNodeCollection
	{
		/// <summary>
		/// A collection with a single forward cursor, m_Index. hasMoreElements and nextElement
		/// advance it, and resetIndex rewinds it.
		/// </summary>
		virtual public bool Empty
		{
			get
			{
				return m_Elements.Count == 0;
			}
			
		}
		protected internal System.Collections.ArrayList m_Elements;
		protected internal int m_Index = 0;
		
		public GraphNodeCollection()
		{
			m_Elements = new System.Collections.ArrayList(10);
		}
		
		/// <summary>
		/// Uses the caller's list without copying it, so changes on either side are seen by both.
		/// </summary>
		public GraphNodeCollection(System.Collections.ArrayList elements)
		{
			m_Elements = elements;
		}
		
		/// <summary> Append the supplied collection to this collection.
		/// </summary>
		/// <param name="aCollection">collection to append to this collection.
		/// </param>
		public virtual void  append(IGraphNodeCollection aCollection)
		{
			// The cast requires a GraphNodeCollection. Any other implementation throws
			// InvalidCastException. The source's cursor is left at its end, while this
			// collection's own cursor is restored.
			if (aCollection != null)
			{
				GraphNodeCollection tmp = (GraphNodeCollection) aCollection;
				int tmpIndex = m_Index;
				tmp.resetIndex();
				
				while (tmp.hasMoreElements())
				{
					addElement(tmp.nextElement());
				}
				m_Index = tmpIndex;
			}
		}
		
		/// <summary> Answer with a boolean to indicate whether or not this collection has more
		/// elements that can be retrieved using <code> nextElement <code>.
		/// </code></code>
		/// </summary>
		/// <returns> boolean indicating whether or not the collection has more items.
		/// </returns>
		public virtual bool hasMoreElements()
		{
			if (m_Index < m_Elements.Count)
			{
				return true;
			}
			return false;
		}
		
		/// <summary> removeElement method comment.
		/// </summary>
		public virtual bool removeElement(IGraphNode item)
		{
			// Removing an element does not adjust m_Index, so a removal before the cursor can make
			// iteration skip an element.
			return SupportClass.VectorRemoveElement(m_Elements, item);
		}
		
		/// <summary> Answer with the next IGraphNode in this collection.  <code>hasMoreElements <code> should  be checked before
		/// using this method.
		/// </code></code>
		/// </summary>
		/// <returns> IGraphNode  The next element in this collection.
		/// </returns>
		public virtual IGraphNode nextElement()
		{
			// Throws when the cursor is past the end, so call hasMoreElements first.
			return (IGraphNode) m_Elements[m_Index++];
		}
		/// <summary> Adds an element to the collection.
		/// </summary>
		/// <param name="element">IGraphNode to add.
		/// </param>
		public virtual void  addElement(IGraphNode element)
		{
			m_Elements.Add(element);
		}
		/// <summary> resetIndex method comment.
		/// </summary>
		public virtual void  resetIndex()
		{
			m_Index = 0;
		}
		/// <summary> Answer with the number of elements in this collection.
		/// </summary>
		/// <returns> int The number of elements in this collection
		/// </returns>
		public virtual int size()
		{
			return m_Elements.Count;
		}
	}
}
