/*
 * Holds parse results: one token tree per file system element in a hashtable keyed by the element,
 * plus a list of files with parse errors. Both properties build file collections through the
 * WebModelerFactory singleton's FileSystemFacade.
 */
using System.Windows.Forms;
using System.Collections;

using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.wm;

namespace com.rational.rose.rte.common.services.parser
{
	public class ParseData:IParseData
	{
		virtual public IFileSystemElementCollection AllFileSystemElements
		{
			get
			{
				// Keys come out in hashtable order, not the order the files were added.
				return WebModelerFactory.Instance.FileSystemFacade.createFileCollectionFromEnumeration(m_TokenTrees.Keys.GetEnumerator());
			}	
		}
		virtual public IFileSystemElementCollection FilesWithParseErrors
		{
			get
			{
				return WebModelerFactory.Instance.FileSystemFacade.createFileCollectionFromEnumeration(m_FilesWithParseErrors.GetEnumerator());
			}	
		}
		
		public ParseData()
		{
			InitBlock();
		}
		private void  InitBlock()
		{
			m_TokenTrees = new Hashtable();
			m_FilesWithParseErrors = new System.Collections.ArrayList(10);
		}
		private Hashtable m_TokenTrees;
		private System.Collections.ArrayList m_FilesWithParseErrors;
		
		public virtual void  addFileWithParseErrors(IFileSystemElement fse)
		{
			m_FilesWithParseErrors.Add(fse);
		}
		
		public virtual void  addTokenTree(IFileSystemElement fileSystemElement, ITokenTree tokenTree)
		{	
			// A second tree for the same element is refused with a message box and the first is
			// kept; key equality follows the element's Equals and GetHashCode.
			if (m_TokenTrees.ContainsKey(fileSystemElement))
			{
				MessageBox.Show("Attempting to add "+ fileSystemElement.FullyQualifiedName + " to hashmap.  It is already in there.");
				return ;
			}
			m_TokenTrees[fileSystemElement] = tokenTree;
		}
		
		public virtual ITokenTree getTokenTree(IFileSystemElement fileSystemElement)
		{
			// An element with no stored tree gives null.
			return (ITokenTree) m_TokenTrees[fileSystemElement];
		}
	}
}
