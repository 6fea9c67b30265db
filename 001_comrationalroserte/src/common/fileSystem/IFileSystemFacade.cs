/*
 * Declares the file-system operations used across the program: creating a directory structure,
 * building file collections (empty, from a directory filtered by extensions, or from an
 * enumerator), wrapping a qualified file name as an element, and testing or deleting directory
 * contents.
 */
using System.Collections;

namespace com.rational.rose.rte.common.fileSystem
{
	/// <summary>
	/// Summary description for IFileSystemFacade.
	/// </summary>
	public interface IFileSystemFacade
	{
		bool createDirectoryStructure(string fullyQualifiedPath);
		IFileSystemElementCollection createEmptyFileCollection();
		IFileSystemElementCollection createFileCollectionFromDirectory(IFileSystemElement fileSystemElement, string[] validExtensions);
		IFileSystemElementCollection createFileCollectionFromEnumeration(IEnumerator enum_Renamed);
		IFileSystemElement createFileSystemElementFromQualifiedFileName(string qualifiedFileName);
		bool isFileMemberOfDirectory(IFileSystemElement directory, IFileSystemElement child);
		bool isQualifiedNameAValidDirectory(string qualifiedName);
		void deleteFilesOfTypeFromDirectory(string directory, string type);
	}
}
