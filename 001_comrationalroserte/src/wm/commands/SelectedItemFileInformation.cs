/*
 * Collects the files and directories gathered from a selection, together with the platform of each
 * directory. Both lists are file-system collections with an internal cursor that persists between
 * walks. The search and remove methods walk that cursor and rewind it afterwards, so the next
 * reader starts from the first element.
 */
using System;
using System.Collections;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.wm.constants;

namespace com.rational.rose.rte.wm.commands
{
	public class SelectedItemFileInformation : ISelectedItemFileInformation
	{
        public virtual IFileSystemElementCollection SelectedDirectories
        {
            get
            {
                return m_SelectedDirectories;
            }
        }

        public virtual IFileSystemElementCollection SelectedFiles
        {
            get
            {
                return m_SelectedFiles;
            }
        }
		private IFileSystemElementCollection m_SelectedFiles;
		private IFileSystemElementCollection m_SelectedDirectories;
		/// <summary>
		/// Platform per directory, keyed by the directory element itself, so a lookup needs an
		/// element that Hashtable treats as equal.
		/// </summary>
		private Hashtable m_Platforms;
		private IFileSystemFacade m_FsFacade;
		
		/// <summary>
		/// Both collections start empty and come from the shared factory's file-system facade.
		/// </summary>
		internal SelectedItemFileInformation()
		{
			m_FsFacade = WebModelerFactory.Instance.FileSystemFacade;
			m_SelectedFiles = m_FsFacade.createEmptyFileCollection();
			m_SelectedDirectories = m_FsFacade.createEmptyFileCollection();
			m_Platforms = new Hashtable();
		}
		
		public virtual void addSelectedDirectory(IFileSystemElement  directory, Platform thePlatform)
		{
			m_SelectedDirectories.addElement(directory);
			SupportClass.PutElement(m_Platforms, directory, thePlatform);
		}
		
		public virtual void addSelectedFile(IFileSystemElement file)
		{
			m_SelectedFiles.addElement(file);
		}
		
		public virtual void addSelectedFile(String fileName)
		{
			m_SelectedFiles.addElement(m_FsFacade.createFileSystemElementFromQualifiedFileName(fileName));
		}
		
		/// <summary>
		/// Stops at the first name match, and rewinds before returning in either outcome.
		/// </summary>
		public virtual bool containsFile(String fileName)
		{
			while (m_SelectedFiles.hasMoreElements())
			{
				IFileSystemElement fsElement = m_SelectedFiles.nextElement();
				
				if (fsElement.isNamed(fileName))
				{
					m_SelectedFiles.resetIndex();
					return true;
				}
			}
			
			m_SelectedFiles.resetIndex();
			return false;
		}
		
		public virtual Platform getPlatformForDirectory(IFileSystemElement directory)
		{
			// Returns null for a directory that was never added.
			return (Platform) m_Platforms[directory];
		}
		
		/// <summary>
		/// Removes every element with a matching name, not only the first, and then rewinds the
		/// cursor.
		/// </summary>
		public virtual void removeSelectedFile(String fileName)
		{
			while (m_SelectedFiles.hasMoreElements())
			{
				IFileSystemElement fsElement = m_SelectedFiles.nextElement();
				
				if (fsElement.isNamed(fileName))
				{
					m_SelectedFiles.removeCurrentElement();
				}
			}
			
			m_SelectedFiles.resetIndex();
		}
	}
}
