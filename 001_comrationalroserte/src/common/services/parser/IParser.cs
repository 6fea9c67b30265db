/*
 * Declares parsing a collection of file-system elements into an IParseData, with an overload that
 * reports progress through an IStatusCallback.
 */
using RTEFSE = com.rational.rose.rte.common.fileSystem;
using RTEStatus = com.rational.rose.rte.common.interaction.wizards;

namespace com.rational.rose.rte.common.services.parser
{
	/// <summary>
	/// Summary description for IParser.
	/// </summary>
	public interface IParser
	{
		IParseData parse(RTEFSE.IFileSystemElementCollection fileSystemElementCollection);
		IParseData parse(RTEFSE.IFileSystemElementCollection fileSystemElementCollection, RTEStatus.IStatusCallback statusCallback);
	}
}
