/*
 * Turns parse data into a web metamodel one virtual directory at a time: the files belonging to
 * each directory are picked out, a page object of the matching kind is created for each, and the
 * JSP, ASP and HTML constructors fill it from the file's token tree. Files listed as having parse
 * errors get only the page object as a placeholder. Progress goes to a status callback and debug
 * messages to the reporting facade. The collections are walked with an internal cursor, so where
 * resetIndex is called matters. main wires factory, parser, constructor and resolver together on
 * one file and dumps the results as XML.
 */
using System;
using IReportingFacade = com.rational.rose.rte.common.reporting.IReportingFacade;
using FileSystemFacade = com.rational.rose.rte.common.fileSystem.IFileSystemFacade;
using IFileSystemElement = com.rational.rose.rte.common.fileSystem.IFileSystemElement;
using IFileSystemElementCollection = com.rational.rose.rte.common.fileSystem.IFileSystemElementCollection;
using ParseData = com.rational.rose.rte.common.services.parser.IParseData;
using TokenTree = com.rational.rose.rte.common.services.parser.ITokenTree;
using ILocalizationFacade = com.rational.rose.rte.common.localization.ILocalizationFacade;
using IWmParser = com.rational.rose.rte.wm.services.parser.IWmParser;
using IWmMetaModel = com.rational.rose.rte.wm.models.metaModel.IWmMetaModel;
using IWmMetaModelFromParseDataConstructor = com.rational.rose.rte.wm.services.metaModelConstruction.fromParseData.IWmMetaModelFromParseDataConstructor;
using WebModelerFactory = com.rational.rose.rte.wm.WebModelerFactory;
using IHtmlPage = com.rational.rose.rte.wm.models.metaModel.classes.html.IHtmlPage;
using IAspPage = com.rational.rose.rte.wm.models.metaModel.classes.asp.IAspPage;
using IJspPage = com.rational.rose.rte.wm.models.metaModel.classes.jsp.IJspPage;
using StatusType = com.rational.rose.rte.common.reporting.StatusType;
using IStatusCallback = com.rational.rose.rte.common.interaction.wizards.IStatusCallback;
using NullStatusCallback = com.rational.rose.rte.common.interaction.wizards.NullStatusCallback;
using IWmMetaModelResolver = com.rational.rose.rte.wm.models.metaModel.IWmMetaModelResolver;
using IVirtualDirectory = com.rational.rose.rte.wm.models.metaModel.components.IVirtualDirectory;
using IVirtualDirectoryCollection = com.rational.rose.rte.wm.models.metaModel.components.IVirtualDirectoryCollection;

namespace com.rational.rose.rte.wm.services.metaModelConstruction.fromParseData
{
	
	/// <summary> Representation of a Wm MetaModel constructor (a meta-metamodel).
	/// 
	/// </summary>
	public class WmMetaModelFromParseDataConstructor : AbstractService, IWmMetaModelFromParseDataConstructor
	{
		/// <summary>
		/// Created once per instance and reused for every file in every construct call.
		/// </summary>
		private JspMetaModelConstructor m_JspConstructor;
		private AspMetaModelConstructor m_AspConstructor;
		private HtmlMetaModelConstructor m_HtmlConstructor;
		
		public WmMetaModelFromParseDataConstructor() : base()
		{
			m_JspConstructor = new JspMetaModelConstructor();
			m_AspConstructor = new AspMetaModelConstructor();
			m_HtmlConstructor = new HtmlMetaModelConstructor();
		}

		/// <summary> Returns the WmMetaModel based on the parse data passed as argument</summary>
		/// <returns> IMetaModel Wm Meta-Model
		/// </returns>
		public virtual IWmMetaModel construct(ParseData parseData, IVirtualDirectoryCollection virtualDirectoryCollection)
		{
			// The null callback stands in for progress reporting; the longer overload calls
			// updateWithMessage without checking for null.
			return construct(parseData, virtualDirectoryCollection, NullStatusCallback.Instance);
		}

		/// <summary> Returns the WmMetaModel based on the parse data passed as argument</summary>
		/// <returns> IMetaModel Wm Meta-Model
		/// </returns>
		public virtual IWmMetaModel construct(ParseData parseData, IVirtualDirectoryCollection virtualDirectoryCollection, IStatusCallback statusCallback)
		{
			//create metamodel
			IWmMetaModel mmWm = com.rational.rose.rte.wm.models.metaModel.WmMetaModelFactory.createMetaModel();
			
			// m_WmFactory is set by the AbstractService constructor.
			IReportingFacade reportingFacade = m_WmFactory.ReportingFacade;
			ILocalizationFacade localizationFacade = m_WmFactory.LocalizationFacade;

			IFileSystemElementCollection allFiles = parseData.AllFileSystemElements;
			
			// The loop consumes the virtual directory collection's cursor and does not reset it;
			// each directory is also added to the new metamodel.
			while (virtualDirectoryCollection.hasMoreElements())
			{
				IVirtualDirectory mmVDir = virtualDirectoryCollection.nextElement();
				
				 com.rational.rose.rte.wm.constants.Platform platform = mmVDir.Platform;
				mmWm.addVirtualDirectory(mmVDir);
				IFileSystemElementCollection unparsedFilesInVirtualDir = getAllFilesForVirtualDirectory(mmVDir, allFiles);
				   
				   // getAllFilesForVirtualDirectory walks allFiles to its end, so the index is
				   // reset here or the next directory would find no files.
				   allFiles.resetIndex();
				   int totalFileCount = unparsedFilesInVirtualDir.Count;
				   int fileCount = 1;
				   int percentDivisor = -1;
				   
				   // Integer division: 3 files give 33, so the updates report 33, 66 and 99; more
				   // than 100 files give 0, so every update reports 0. With no files the divisor
				   // stays -1, but the loop below then does not run.
				   if (totalFileCount > 0) percentDivisor = 100 / totalFileCount;
				   
				   //get the list of files with errors
				   IFileSystemElementCollection collectionOfErrFiles = parseData.FilesWithParseErrors;
				   
				   while (unparsedFilesInVirtualDir.hasMoreElements())
				   {
					   bool isErrInFile = false;
					   IFileSystemElement fileSystemElement = unparsedFilesInVirtualDir.nextElement();
					   // if the file being parsed has errors, we do not try to
					   //build the complete metamodel, we just create a
					   //placeholder for this file in the metamodel
					   if (collectionOfErrFiles.contains(fileSystemElement)) {
						   isErrInFile = true;
						   reportingFacade.reportNonLocalizedDebugStatus(this, "Only populating metamodel with a placeholder for " + fileSystemElement.Name);
						   // The error collection's index is reset after a match, before the next
						   // file is looked up.
						   collectionOfErrFiles.resetIndex();
					   }
					   
					   // reportStatus returns the localized message for this key and file name,
					   // and that text is reused for the callback.
					   string localizedMessage = reportingFacade.reportStatus(this, com.rational.rose.rte.common.reporting.StatusType.DEBUG, "METAMODEL_CONSTRUCTING_WITH_FILE", fileSystemElement.Name);
					   // Post-increment makes the first file report one divisor's worth rather
					   // than zero.
					   statusCallback.updateWithMessage(percentDivisor * fileCount++, localizedMessage);
					   
					   TokenTree tokenTree = parseData.getTokenTree(fileSystemElement);
					   
					   IHtmlPage mmHtmlPage = null;
					   
					   // HTML files are matched by extension without regard to case, while ASP and
					   // JSP are decided by Platform.isType on the extension. A page object is
					   // created even for a file with errors, and that page is the placeholder.
					   if (fileSystemElement.Extension.ToUpper().Equals("htm".ToUpper()) || fileSystemElement.Extension.ToUpper().Equals("html".ToUpper()))
					   {
						   mmHtmlPage = mmVDir.createHtmlPage(fileSystemElement);
					   }
					   else if (com.rational.rose.rte.wm.constants.Platform.ASP.isType(fileSystemElement.Extension))
					   {
						   IAspPage mmAspPage = mmVDir.createAspPage(fileSystemElement);
						   if (!isErrInFile) {
						   		m_AspConstructor.construct(mmAspPage, tokenTree);
						    	// The ASP page's BuiltPage then serves as the HTML page for the
						    	// shared HTML pass below.
						    	mmHtmlPage = (IHtmlPage) mmAspPage.BuiltPage;
						    }
					   }
					   else if (com.rational.rose.rte.wm.constants.Platform.JSP.isType(fileSystemElement.Extension))
					   {
						   IJspPage mmJspPage = mmVDir.createJspPage(fileSystemElement);
						   if (!isErrInFile) {
						   		m_JspConstructor.construct(mmJspPage, tokenTree);
						    	mmHtmlPage = (IHtmlPage) mmJspPage.BuiltPage;
 						    }
					   }

						// The HTML pass runs on the page chosen above: the HTML page itself, or
						// the BuiltPage of an ASP or JSP page.
						if (!isErrInFile) {
						   m_HtmlConstructor.construct(mmHtmlPage, tokenTree);
						}
					   reportingFacade.reportNonLocalizedDebugStatus(this, "Successfully constructed metamodel from " + fileSystemElement.Name);
				   }
			}
			
			return mmWm;
		}
		
		/// <summary>
		/// Scans the whole collection once and keeps, in the same order, each file that the file
		/// system facade reports as a member of the directory. It leaves files at its end, so the
		/// caller must reset it.
		/// </summary>
		private IFileSystemElementCollection getAllFilesForVirtualDirectory(IVirtualDirectory virtualDirectory, IFileSystemElementCollection files)
		{
			IFileSystemElementCollection filesInDirectory = WebModelerFactory.Instance.FileSystemFacade.createEmptyFileCollection();
			IFileSystemElement virtualDirectoryFSE = virtualDirectory.FileSystemElement;
			
			while (files.hasMoreElements())
			{
				IFileSystemElement currentFile = files.nextElement();
				if (WebModelerFactory.Instance.FileSystemFacade.isFileMemberOfDirectory(virtualDirectoryFSE, currentFile))
				{
					filesInDirectory.addElement(currentFile);
				}
			}
			
			return filesInDirectory;
		}

		
		/// <summary>
		/// Test harness that sets up one virtual directory and one file to parse from fixed local
		/// paths, then parses, constructs, resolves links and dumps XML.
		/// </summary>
		public static void  main(System.String[] args)
		{
			WebModelerFactory wmFactory = WebModelerFactory.Instance;
			// The factory is initialized before any facade, parser or constructor is taken from
			// it.
			wmFactory.initialize();
			
			FileSystemFacade fileSystemFacade = wmFactory.FileSystemFacade;
			
			IWmParser parser = wmFactory.Parser;
			
			IVirtualDirectoryCollection virtualDirectoryCollection = com.rational.rose.rte.wm.models.metaModel.WmMetaModelFactory.createVirtualDirectoryCollection();
			
			IVirtualDirectory tempVirtualDirectory = com.rational.rose.rte.wm.models.metaModel.WmMetaModelFactory.createVirtualDirectory();
			virtualDirectoryCollection.addElement(tempVirtualDirectory);
			
			IFileSystemElementCollection collectionOfFilesToParse = fileSystemFacade.createEmptyFileCollection();
			IFileSystemElement fileToParse = wmFactory.FileSystemFacade.createFileSystemElementFromQualifiedFileName("C:\\Projects\\wm-xml\\test\\parser\\specifictokens\\body.html");
			collectionOfFilesToParse.addElement(fileToParse);
			
			IFileSystemElement directoryToParse = fileSystemFacade.createFileSystemElementFromQualifiedFileName("C:\\Projects\\wm-xml\\test\\parser\\specificTokens");
			// Only files that the facade counts as members of this directory are turned into pages
			// by construct.
			tempVirtualDirectory.FileSystemElement = directoryToParse;
			
			ParseData parseData = parser.parse(collectionOfFilesToParse);
			
			IReportingFacade reportingFacade = WebModelerFactory.Instance.ReportingFacade;
			
			reportingFacade.xmlDump("Original parse data", new com.rational.rose.rte.common.services.parser.ParseDataTraverser(parseData));
			
			IWmMetaModelFromParseDataConstructor metaModelConstructor = wmFactory.MetaModelFromParseDataConstructor;
			
			// The two-argument overload is used, so no progress is shown; links between pages are
			// resolved afterwards, before the second dump.
			IWmMetaModel wmMetaModel = metaModelConstructor.construct(parseData, virtualDirectoryCollection);
			IWmMetaModelResolver metaModelResolver = com.rational.rose.rte.wm.models.metaModel.WmMetaModelFactory.Resolver;
			metaModelResolver.resolveLinks(wmMetaModel);
			reportingFacade.xmlDump("Original Metamodel from parse data", new com.rational.rose.rte.wm.models.metaModel.WmMetaModelXMLGraph(wmMetaModel));
			
			// Blocks until the message box is dismissed.
			System.Windows.Forms.MessageBox.Show("Done.");
		}
	}
}
