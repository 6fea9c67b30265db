using System;

namespace com.rational.rose.rte.common.models.metaModel
{
	
	/// <summary> Title:         AbstractCommonCollection
	/// Description: An abstract base class that provides basic collection of data.
	/// No insertion or removal based features are supplied.
	/// </summary>
	public abstract class AbstractCommonCollection
	{
		virtual public bool Empty
		{
			get
			{
				return m_Elements.Count == 0;
			}
			
		}
		/// <summary>
		/// The current cursor position into m_Elements. It is read-only here and is moved by
		/// resetIndex, removeElementAt and subclasses.
		/// </summary>
		virtual public int Index
		{
			get
			{
				return m_Index;
			}
			
		}
		protected internal System.Collections.ArrayList m_Elements;
		protected internal int m_Index = 0;
		
		public AbstractCommonCollection()
		{
			m_Elements = new System.Collections.ArrayList(10);
		}
		
		/// <summary>
		/// Shares the caller's list rather than copying it.
		/// </summary>
		public AbstractCommonCollection(System.Collections.ArrayList elements)
		{
			m_Elements = elements;
		}
		
		/// <summary> addElement method comment.
		/// </summary>
		public virtual void  addElement(System.Object item)
		{
			m_Elements.Add(item);
		}
		
		/// <summary>
		/// Keeps the cursor on the same following element. Removing before the cursor moves
		/// the cursor back by one. For example, with the cursor at 3, removing index 1 moves it to
		/// 2. Removing the element at the cursor leaves the cursor where it is.
		/// </summary>
		public virtual void  removeElementAt(int index)
		{
			m_Elements.RemoveAt(index);
			if (index < m_Index)
			{
				m_Index--;
			}
		}
		
		/// <summary> Answer back with a Vector containing all the elements associated in this
		/// collection.
		/// </summary>
		public virtual System.Collections.ArrayList asVector()
		{
			return m_Elements;
		}
		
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
		public virtual bool removeElement(System.Object item)
		{
			return SupportClass.VectorRemoveElement(m_Elements, item);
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
