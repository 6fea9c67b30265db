/*
 * List of code model elements with one forward cursor: hasMoreElements and nextElement walk it,
 * resetIndex restarts it, and elementAt reads any position without moving it.
 */
using System;
namespace com.rational.rose.rte.common.services.parser
{
	using System.Collections ;
	
	public class CodeModelElementCollection:ICodeModelElementCollection
	{
		virtual public int Count
		{
			get
			{
				return m_Elements.Count;
			}
			
		}
		virtual public System.Object UnderlyingStorageUnit
		{
			get
			{
				return m_Elements;
			}	
		}
		private int m_Index = 0;
		private System.Collections.ArrayList m_Elements;
		
		public CodeModelElementCollection()
		{
			m_Elements = new System.Collections.ArrayList(10);
		}
		
		public CodeModelElementCollection(System.Collections.ArrayList elements)
		{
			// Keeps the given list itself, so changes made through either holder show in both.
			m_Elements = elements;
		}
		
		public virtual void  addElement(ICodeModelElement element)
		{
			m_Elements.Add(element);
		}
		
		public virtual ICodeModelElement elementAt(int index)
		{
			return (ICodeModelElement) m_Elements[index];
		}
		
		public virtual bool hasMoreElements()
		{
			return m_Index < m_Elements.Count;
		}
		
		public virtual ICodeModelElement nextElement()
		{
			// Call hasMoreElements first, because past the end the ArrayList indexer throws
			// ArgumentOutOfRangeException.
			return (ICodeModelElement) m_Elements[m_Index++];
		}
		
		public virtual void  resetIndex()
		{
			m_Index = 0;
		}
	}
}
