using System;
using com.rational.rose.rte.wm.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.asp;
using com.rational.rose.rte.wm.models.metaModel.classes.html;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models;
using com.rational.rose.rte.common.services.parser;
using com.rational.rose.rte.common.reporting;
using com.rational.rose.rte.common.fileSystem;
namespace com.rational.rose.rte.wm.services.codewriter
{
	/// <summary>
	/// Writes one ASP page: tags the existing text, then lets each item writer change it, then
	/// writes the file once.
	/// </summary>
	public class WmAspPageCodeWriter:ServerPageCodeWriter
	{
		public WmAspPageCodeWriter():base()
		{
		}
		
		protected internal override void  getNewPageString(MetaModelItemTaggedText taggedText)
		{
			base.getNewPageString(taggedText);
		}
		
		// Public methods
		public virtual IWmCodeWriterResult writeCode(IAspPage page, IWmCodeWriterResult result)
		{
			// Get all of the items on the page (sort of).
			IMetaModelItemCollection items = getAllItemsOnPage((ServerPage) (AspPage) page);
			// Get Fille system element.
			IFileSystemElement fse = page.FileSystemElement;
			
			items.addElement(page);
			
			// When nothing on the page needs updating, the file is only reported as unchanged and
			// is left alone.
			if (!needsUpdating(items))
			{
				// This assumes that, if the page needs updating, then all of the
				// items on the page need updating.
				IReportingFacade reportingFacade = WebModelerFactory.Instance.ReportingFacade;
				System.String name = fse.Name;
				System.String path = fse.FullyQualifiedName;
				reportingFacade.reportStatus(this, StatusType.ROSE_STATUS, "CODEWRITER_UPDATE_FILE_NOCHANGE", path);
				return result;
			}
			
			// Create the tagged text.
			MetaModelItemTaggedText taggedText = null;
			
			taggedText = getTaggedText(page);
			// A page with no tagged text is left unwritten, and nothing is reported.
			if (taggedText == null)
				return result;
			
			// ------------
			//  Now handle initial addition of all items on the page.
			// ------------
			
			items.resetIndex();
			
			// ------------
			//  Find tags for various page parts
			// ------------
			
			ITokenTree tokenTree = getTokenTree(page);
			if (tokenTree != null)
			{
				ICodeModelElementCollection sbNodes = tokenTree.getNonUniqueNodes("ASPScriptBlock");

				if (sbNodes.hasMoreElements() == true)
				{
					ICodeModelElement sbToken = (ICodeModelElement) sbNodes.nextElement();
					// Only the first script block in the token tree gets the "scriptBlock" tag.
					m_FirstScriptBlock = this.addTextTagFromTokenTree(taggedText, tokenTree, sbToken, "scriptBlock");
				}
				setHtmlBodyTags(taggedText, tokenTree);
			}

			if (page.getSynchronizeState().Added)
			{
				// page has been added, add it to the metamodel
				addPage(page, taggedText);
			}
			
			// ------------
			//  Now handle the items on the page whether added or previously existing.
			// ------------

			items.resetIndex();

			// Items must be tagged before any writer runs, because the writers find their text
			// through these tags.
			tagItems(items, taggedText, tokenTree);

			items.resetIndex();

			while (items.hasMoreElements())
			{
				IMetaModelItem item = items.nextMetaModelItem();
				AbstractItemCodeWriter itemWriter = null;
				if (item is IHtmlPage)
				{
					// The built client page is edited into the same tagged text with a client page
					// writer, which reuses this writer's html and body tags.
					WmClientPageCodeWriter cw = new WmClientPageCodeWriter();
					cw.initialize(ParseData);
					cw.m_bodyTagEnd = m_bodyTagEnd;
					cw.m_bodyTagStart = m_bodyTagStart;
					cw.m_htmlTagEnd = m_htmlTagEnd;
					cw.m_htmlTagStart = m_htmlTagStart;
					// Since the tagged text is passed in, the client writer doesn't write the
					// file; only the writeFile call below does.
					cw.writeCode((IHtmlPage) item, taggedText, result);
				}
					// VBScriptFunction
				else if (item is IFunction && item.Parent == page)
				{
					// The functions of the built client page are JavaScript; its writer writes them.
					itemWriter = new WmCodeWriterVBScriptFunction((IFunction) item, taggedText, this);
					itemWriter.update();
				}
					// Redirect
				else if (item is IRedirect)
				{
					itemWriter = new WmCodeWriterRedirect((IRedirect) item, taggedText, this);
					itemWriter.update();
				}
					// ASPInclude
				else if (item is IAspInclude)
				{
					itemWriter = new WmCodeWriterAspInclude((IAspInclude) item, taggedText, this);
					itemWriter.update();
				}
					// ComObjectRealation
				else if (item is IComObjectRelation)
				{
					itemWriter = new WmCodeWriterComObjectRelation((IComObjectRelation) item, taggedText, this);
					itemWriter.update();
				}
			}
			
			// ------------
			// Finally, write the file back out.
			// ------------
			
			writeFile(fse, taggedText, result);
			
			return result;
		}
		
		private void  addPage(IAspPage page, MetaModelItemTaggedText taggedText)
		{
		}
	}
}
