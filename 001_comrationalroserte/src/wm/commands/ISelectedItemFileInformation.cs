/*
 * Declares a record of selected files and directories. Each directory is added with a Platform,
 * which can be read back for it. Files are added as elements or by name, and checked and removed
 * by name.
 */
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.common.fileSystem;

namespace com.rational.rose.rte.wm.commands
{
	/// <summary>
	/// Summary description fo ISelectedItemFileInformation.
	/// </summary>
	public interface ISelectedItemFileInformation
	{
		IFileSystemElementCollection SelectedDirectories
		{get;}
		IFileSystemElementCollection SelectedFiles
		{get;}
		void addSelectedDirectory(IFileSystemElement directory, Platform thePlatform);
		void addSelectedFile(IFileSystemElement file);
		void addSelectedFile(string fileName);
		bool containsFile(string fileName);
		Platform getPlatformForDirectory(IFileSystemElement directory);
		void removeSelectedFile(string fileName);
	}
}
