/*
 * Keeps UML element wrappers in an ArrayList with one shared read cursor: callers call resetIndex,
 * then loop on hasMoreElements and nextElement. Adding or removing elements does not move the
 * cursor.
 */
namespace com.rational.rose.rte.common.uml.dublin
{
	using com.rational.rose.rte.common.uml.interfaces;

	/// <summary>
	/// Holds UML wrappers in the order added, with one cursor for hasMoreElements and nextElement.
	/// </summary>
	public class DublinElementCollection : IRTEElementCollection
	{
		private System.Collections.ArrayList m_Elements = new System.Collections.ArrayList(10);
		private int m_Index = 0;

		public virtual bool Empty
		{
			get
			{
				return m_Elements.Count == 0;
			}
		}

		/// <summary>
		/// Resets the source's cursor first and leaves it at the source's end; this collection's
		/// own cursor is not touched.
		/// </summary>
		public virtual void append(IRTEElementCollection aCollection)
		{
			aCollection.resetIndex();
			while (aCollection.hasMoreElements())
			{
				m_Elements.Add(aCollection.nextElement());
			}
		}

		public virtual bool hasMoreElements()
		{
			return m_Index < m_Elements.Count;
		}

		/// <summary>
		/// Call only after hasMoreElements returned true.
		/// </summary>
		public virtual IRTEElement nextElement()
		{
			return (IRTEElement) m_Elements[m_Index++];
		}

		public virtual void resetIndex()
		{
			m_Index = 0;
		}

		public virtual void addElement(IRTEElement element)
		{
			m_Elements.Add(element);
		}

		/// <summary>
		/// Only the first equal entry is removed; false means nothing matched and the list is
		/// unchanged.
		/// </summary>
		public virtual bool removeElement(IRTEElement item)
		{
			int index = m_Elements.IndexOf(item);
			if (index == -1)
			{
				return false;
			}
			m_Elements.RemoveAt(index);
			return true;
		}

		public virtual int size()
		{
			return m_Elements.Count;
		}
	}
}
