/*
 * Keeps file system elements in an ArrayList and walks them with one shared cursor, m_Index.
 * hasMoreElements, nextElement and removeCurrentElement all read or move that cursor, and
 * resetIndex sets it back to the start. removeCurrentElement steps the cursor back one and removes
 * the element that nextElement last returned, so it must follow a nextElement call.
 */
namespace com.rational.rose.rte.common.fileSystem
{
	
	using System;
	
	public class FileSystemElementCollection : IFileSystemElementCollection
	{
		virtual public int Count
		{
			get
			{
				return m_Elements.Count;
			}
			
		}
		private int m_Index = 0;
		
		private System.Collections.ArrayList m_Elements;
		
		/// <summary>
		/// The list passed in becomes this collection's own list, so changes made through either
		/// one show in the other.
		/// </summary>
		internal FileSystemElementCollection(System.Collections.ArrayList elements)
		{
			m_Elements = elements;
		}
		
		internal FileSystemElementCollection()
		{
			
			m_Elements = new System.Collections.ArrayList(10);
		}
		
		public virtual bool contains(IFileSystemElement fileSystemElement)
		{
			
			System.String csElement = fileSystemElement.FullyQualifiedName;
			IFileSystemElement currElement;
			for (int i = 0; i < m_Elements.Count; i++)
			{
				currElement = (IFileSystemElement) m_Elements[i];
				// Names are compared in upper case, so "C:\Temp" and "c:\temp" count as the same
				// element.
				if (currElement.FullyQualifiedName.ToUpper().Equals(csElement.ToUpper()))
					return true;
			}
			
			return false;
		}
		
		public virtual bool hasMoreElements()
		{
			
			if (m_Index < m_Elements.Count)
				return true;
			return false;
		}
		
		public virtual IFileSystemElement nextElement()
		{
			// Callers check hasMoreElements first; reading past the end makes the ArrayList
			// indexer throw.
			return (IFileSystemElement) m_Elements[m_Index++];
		}
		
		public virtual void  removeElement(IFileSystemElement fileSystemElement)
		{
			SupportClass.VectorRemoveElement(m_Elements, fileSystemElement);
		}
		
		public virtual void  removeCurrentElement()
		{
			
			m_Index--;
			m_Elements.RemoveAt(m_Index);
		}
		
		public virtual void  resetIndex()
		{
			m_Index = 0;
		}
		
		public virtual void  addElement(IFileSystemElement fileSystemElement)
		{
			m_Elements.Add(fileSystemElement);
		}
	}
}
