using System;
using System.Collections;
using com.rational.rose.rte.wm.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.asp;
using com.rational.rose.rte.wm.models.metaModel.classes.html;
using com.rational.rose.rte.wm.models.metaModel.classes.jsp;
using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models;
using com.rational.rose.rte.common.reporting;
using com.rational.rose.rte.common.services.parser;
using com.rational.rose.rte.common.fileSystem;
namespace com.rational.rose.rte.wm.services.codewriter
{
	/// <summary>
	/// Entry point: writes every server page and then every client page of the model, reporting
	/// progress, and passes over skipped files.
	/// </summary>
	public class WmCodeWriter:IWmCodeWriter
	{
		
		public const System.String CR_LF = "\r\n";
		public const System.String TAB = "\t";

		private System.Collections.Hashtable m_skippedFileNames;
		private IParseData m_parseData;
		private void  InitBlock()
		{
			m_skippedFileNames = new System.Collections.Hashtable();
		}
		public WmCodeWriter():base()
		{
			InitBlock();
		}
		
		public virtual IWmCodeWriterResult writeCode(IStatusCallback statusCallBack, IParseData parseData, IWmMetaModel model)
		{
			return writeCode(statusCallBack, parseData, model, null);
		}
		
		public virtual IWmCodeWriterResult writeCode(IStatusCallback statusCallBack, IParseData parseData, IWmMetaModel model, IFileSystemElementCollection skippedFiles)
		{
			m_parseData = parseData;
			if (skippedFiles != null)
			{
				skippedFiles.resetIndex();
				while (skippedFiles.hasMoreElements())
				{
					IFileSystemElement fse = skippedFiles.nextElement();
					System.String name = fse.FullyQualifiedName;
					// Only the full path is stored as a key; the value is unused.
					SupportClass.PutElement(m_skippedFileNames, name, "");
				}
			}
			IWmCodeWriterResult result = new WmCodeWriterResult();
			return writeCode(statusCallBack, model, result);
		}
		
		// Private methods
		private IWmCodeWriterResult writeCode(IStatusCallback statusCallBack, IWmMetaModel metaModel, IWmCodeWriterResult result)
		{
			IReportingFacade reportingService = WebModelerFactory.Instance.ReportingFacade;
			// Write the code.
			IServerPageCollection serverPages = metaModel.AllServerPages;
			IClientPageCollection clientPages = metaModel.AllClientPages;
			int page = 0;
			int numPages = serverPages.size() + clientPages.size();
			int percentPerPage;
			if (numPages > 0)
			{
				// Integer division: with 3 pages each step is 33, so progress reaches 99 at the
				// most and never 100.
				percentPerPage = 100 / numPages;
			}
			else
			{
				percentPerPage = 100;
			}
			System.String name2 = "";
			while (serverPages.hasMoreElements())
			{
				bool skipFile = false;
				IServerPage serverPage = serverPages.nextElement();
				IFileSystemElement fse = serverPage.FileSystemElement;
				name2 = "";
				if (fse != null)
				{
					name2 = fse.Name;
					System.String name = fse.FullyQualifiedName;
					// A page with no file system element can never be skipped.
					if (m_skippedFileNames.ContainsKey(name))
						skipFile = true;
				}
				if (skipFile)
				{
					System.String message = reportingService.reportStatus(this, StatusType.WARNING, "CODEWRITER_SKIPPING_FILE", name2);
					statusCallBack.updateWithMessage(page * percentPerPage, message);
				}
				else
				{
					System.String message = reportingService.reportStatus(this, StatusType.DEBUG, "CODEWRITER_WRITING_TO_CODE", name2);
					statusCallBack.updateWithMessage(page * percentPerPage, message);
					
					// A server page that is neither JSP nor ASP is reported as written but left
					// untouched.
					if (serverPage is IJspPage)
					{
						writeCode((IJspPage) serverPage, result);
					}
					else if (serverPage is IAspPage)
					{
						writeCode((IAspPage) serverPage, result);
					}
				}
				page++;
			}
			while (clientPages.hasMoreElements())
			{
				IClientPage clientPage = clientPages.nextElement();
				
				bool skipFile = false;
				IFileSystemElement fse = clientPage.FileSystemElement;
				name2 = "";
				if (fse != null)
				{
					name2 = fse.Name;
					System.String name = fse.FullyQualifiedName;
					if (m_skippedFileNames.ContainsKey(name))
						skipFile = true;
				}
				if (skipFile)
				{
					System.String message = reportingService.reportStatus(this, StatusType.WARNING, "CODEWRITER_SKIPPING_FILE", name2);
					statusCallBack.updateWithMessage(page * percentPerPage, message);
				}
				else
				{
					System.String message = reportingService.reportStatus(this, StatusType.DEBUG, "CODEWRITER_WRITING_TO_CODE", name2);
					statusCallBack.updateWithMessage(page * percentPerPage, message);
					
					writeCode((IHtmlPage) clientPage, result);
				}
				page++;
			}
			// The page writers hand back the result object that was passed in.
			return result;
		}
		
		public virtual IWmCodeWriterResult writeCode(IHtmlPage page, IWmCodeWriterResult result)
		{
			IWmCodeWriterResult retValue = null;
			// A page that shouldn't be generated is passed over and null is returned.
			if (WebModelerFactory.Instance.WmUtilities.shouldGenerate(page))
			{
				WmClientPageCodeWriter cw = new WmClientPageCodeWriter();
				cw.initialize(m_parseData);
				retValue = cw.writeCode(page, result);
			}
			return retValue;
		}
		public virtual IWmCodeWriterResult writeCode(IJspPage page, IWmCodeWriterResult result)
		{
			
			IWmCodeWriterResult retValue = null;
			if (WebModelerFactory.Instance.WmUtilities.shouldGenerate(page))
			{
				WmJSPPageCodeWriter cw = new WmJSPPageCodeWriter();
				cw.initialize(m_parseData);
				retValue = cw.writeCode(page, result);
			}
			return retValue;
		}
		public virtual IWmCodeWriterResult writeCode(IAspPage page, IWmCodeWriterResult result)
		{
			IWmCodeWriterResult retValue = null;
			if (WebModelerFactory.Instance.WmUtilities.shouldGenerate(page))
			{
				WmAspPageCodeWriter cw = new WmAspPageCodeWriter();
				cw.initialize(m_parseData);
				retValue = cw.writeCode(page, result);
			}
			return retValue;
		}
	}
}
