/*
 * Declares the result of a parse. It holds all file-system elements, the subset with parse errors,
 * and one token tree stored and fetched for each file-system element.
 */
using com.rational.rose.rte.common.fileSystem;

namespace com.rational.rose.rte.common.services.parser
{
	/// <summary>
	/// Summary description for IParseData.
	/// </summary>
	public interface IParseData
	{
		IFileSystemElementCollection AllFileSystemElements
		{ get; }

		IFileSystemElementCollection FilesWithParseErrors
		{ get; }

		void addFileWithParseErrors(IFileSystemElement fse);
		void addTokenTree(IFileSystemElement fileSystemElement, ITokenTree tokenTree);
		ITokenTree getTokenTree (IFileSystemElement fileSystemElement);
	}
}
