/*
 * Declares two read-only System.IO.FileInfo entries, a first file and a second file.
 */
using System.IO;

namespace com.rational.rose.rte.common.xmlDiff.input
{
	public interface IFilePair
	{
		System.IO.FileInfo FirstFile
		{get;}
		System.IO.FileInfo SecondFile
		{get;}
	}
}
