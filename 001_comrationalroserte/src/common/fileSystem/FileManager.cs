/*
 * Implements the file-system facade over System.IO and the FileSystemElement wrappers, shared
 * through one instance that the static constructor creates. Directory scans go from
 * createFileCollectionFromDirectory to buildFileList, which recurses into subdirectories and
 * merges each level's results into one collection through appendToCollection. Other members answer
 * path questions, create missing directories and delete matching directory entries. Main runs that
 * cleanup against the debug output directory after initializing the web modeler factory.
 */
using System;
using System.IO;
using System.Collections;

namespace com.rational.rose.rte.common.fileSystem
{
	public class FileManager : IFileSystemFacade
	{
		static private FileManager m_Instance;

		static FileManager()
		{
			m_Instance = new FileManager();
		}

		public FileManager()
		{
		}
		static public IFileSystemFacade Instance
		{
			get 
			{
				return m_Instance;
			}
		}

		/// <summary>
		/// Drains source through its hasMoreElements/nextElement cursor, so source is left consumed
		/// after the call.
		/// </summary>
		private void appendToCollection(IFileSystemElementCollection source, IFileSystemElementCollection target)
		{
			while(source.hasMoreElements())
			{
				target.addElement(source.nextElement());
			}
			
		}
		/// <summary>
		/// Depth-first: a subdirectory's matching files are added where it appears in listFiles
		/// order, before later siblings; extensions are compared ignoring case.
		/// </summary>
		private IFileSystemElementCollection buildFileList(IFileSystemElement directory, string [] validExtensions)
		{
			IFileSystemElementCollection collection = new FileSystemElementCollection();
			string []names = directory.listFiles();

			for(int i = 0; i < names.Length; i++)
			{
				IFileSystemElement element = new FileSystemElement(names[i]);
				if(element.Directory)
				{
					appendToCollection(buildFileList(element,validExtensions),collection);
				}
				else
					if(com.rational.rose.rte.common.utility.Utilities.stringArrayContainsIgnoreCase(validExtensions, element.Extension))
					{
						collection.addElement(element);
					}
			}

			return collection;
		}

		#region IFileSystemFacade methods
		public virtual bool createDirectoryStructure(string fullyQualifiedName)
		{
			
			IFileSystemElement element = new FileSystemElement(fullyQualifiedName);

			string pathToCreate = element.Path;
			
			System.IO.FileInfo d = new System.IO.FileInfo(pathToCreate);   

			// Creation is skipped when anything, file or directory, already exists at that path. A
			// failure is only written to the console, and the method still returns true.
			if(!(System.IO.File.Exists(d.FullName) || System.IO.Directory.Exists(d.FullName)))
			{
				try 
				{
					System.IO.Directory.CreateDirectory(d.FullName);
				} 
				catch (System.Exception se) 
				{
					Console.WriteLine("Create Directory was failed: {0}", se.ToString());
				}
			}	

			// protocol reply
			return true;
		}

		public virtual IFileSystemElementCollection createFileCollectionFromDirectory(IFileSystemElement fileSystemElement,
			string[] validExtensions)
		{
			// Returns null rather than an empty collection for a non-directory, so callers must
			// check the result.
			if(!fileSystemElement.Directory)
			{
				return null;
			}

			return buildFileList(fileSystemElement,validExtensions);
		}

		public virtual IFileSystemElementCollection createFileCollectionFromEnumeration(System.Collections.IEnumerator enum_Renamed)
		{
			IFileSystemElementCollection collection = createEmptyFileCollection();
			while(enum_Renamed.MoveNext())
			{
				// Every enumerated item must be an IFileSystemElement, otherwise the cast throws
				// InvalidCastException.
				collection.addElement((IFileSystemElement)enum_Renamed.Current);
			}
			return collection;
		}

		public virtual IFileSystemElementCollection createEmptyFileCollection()
		{
			return new FileSystemElementCollection();
		}

		public virtual IFileSystemElement createFileSystemElementFromQualifiedFileName(string qualifiedName)
		{
			return new FileSystemElement(qualifiedName);
		}

		public virtual bool isFileMemberOfDirectory(IFileSystemElement directory, IFileSystemElement child)
		{
			if(directory.File)
			{
				return false;
			}

			// Case-insensitive prefix test on the two paths, so files in nested subdirectories
			// also count as members.
			if(child.Path.ToUpper().IndexOf(directory.Path.ToUpper()) == 0)
				return true;
			else
				return false;
		}

		public virtual bool isQualifiedNameAValidDirectory(string qualifiedName)
		{
			System.IO.FileInfo fi = new System.IO.FileInfo(qualifiedName);
			// True only when a directory exists there; an existing regular file gives false.
			if(System.IO.File.Exists(fi.FullName) || System.IO.Directory.Exists(fi.FullName))
			{
				if(System.IO.Directory.Exists(fi.FullName))
					return true;

				return false;
			}
			else
				return false;
		}

        public virtual void deleteFilesOfTypeFromDirectory(string directory, string type)
        {
            System.IO.FileInfo fi = new System.IO.FileInfo(directory);
            if (System.IO.Directory.Exists(fi.FullName))
            {
                // type is used as a search pattern; the matches are cut down to bare names and
                // then joined back onto the directory with a backslash.
                string[] files = System.IO.Directory.GetFileSystemEntries(fi.ToString(), type);
                for (int i = 0; i < files.Length; i++)
                    files[i] = System.IO.Path.GetFileName(files[i]);
                for (int i = 0; i < files.Length; i++)
                {
                    try
                    {
                        //delete this file
                        System.IO.FileInfo fileFullName = new System.IO.FileInfo(fi + "\\" + files[i]);
                        if (System.IO.File.Exists(fileFullName.FullName))
                        {
                            System.IO.File.Delete(fileFullName.FullName);
                        }
                        else if (System.IO.Directory.Exists(fileFullName.FullName))
                            System.IO.Directory.Delete(fileFullName.FullName);
                        else
                            continue;
                    }
                    catch (System.Exception)
                    { }
                }
            }

        }
		#endregion

		[STAThread]
		static public void Main(string[] args)
		{
            // initialize must run first, because the storage and file-system facades used below
            // are read from the factory.
            com.rational.rose.rte.wm.WebModelerFactory.Instance.initialize();

            string outputDirPath = com.rational.rose.rte.wm.WebModelerFactory.Instance.PersistantStorageFacade.DebugOutputDirectory;

            //delete the existing xml cache entries
            com.rational.rose.rte.wm.WebModelerFactory.Instance.FileSystemFacade.deleteFilesOfTypeFromDirectory(outputDirPath, "xml");
		}
	}
}
