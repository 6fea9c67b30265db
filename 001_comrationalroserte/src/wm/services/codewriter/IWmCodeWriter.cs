using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.common.services.parser;
using com.rational.rose.rte.wm.models.metaModel;
using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.common.fileSystem;

namespace com.rational.rose.rte.wm.services.codewriter
{
	/**
	* The CodeWriter takes the Web Modeler meta model and creates
	* the code for all elements.
	**/
	public interface IWmCodeWriter
	{
		/// <summary>
		/// The first overload writes everything; the second also takes a collection of files to
		/// skip.
		/// </summary>
		IWmCodeWriterResult writeCode(IStatusCallback statusCallBack,
										IParseData parseData,
										IWmMetaModel model);

		IWmCodeWriterResult writeCode(IStatusCallback statusCallBack,
										IParseData parseData,
										IWmMetaModel model,
										IFileSystemElementCollection skippedFiles);

		
	}
}
