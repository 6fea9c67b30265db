/*
 * Writes a client HTML page's model items into its text, either on its own or inside a server
 * page's text. Standalone, it skips a page whose items need no update, loads the tagged text,
 * finds the html and body tags and tags each item, then hands every item to a writer chosen by its
 * type and saves the file. Embedded, it reuses the caller's text and tag fields and leaves tagging
 * and saving to the caller.
 */
using System;
using com.rational.rose.rte.wm.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.html;
using com.rational.rose.rte.common.models;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.services.parser;
using com.rational.rose.rte.common.reporting;
using com.rational.rose.rte.common.fileSystem;
namespace com.rational.rose.rte.wm.services.codewriter
{
	
	public class WmClientPageCodeWriter:AbstractPageCodeWriter
	{
		// Constants
		private const System.String m_tagStringBodyStart = "<body>";
		private const System.String m_tagStringBodyEnd = "</body>";
		private const System.String m_tagStringHtmlStart = "<html>";
		private const System.String m_tagStringHtmlEnd = "</html>";
		
		public bool m_hasReportedAmbiguousForm = false;
		
		public WmClientPageCodeWriter()
		{ 
			
		}
		/// <summary>
		/// Builds the skeleton at the front of the text and keeps a tag on each html and body
		/// marker. Each insert returns the shared cursor moved past its text, so the start offset
		/// is read into an int before the insert and the end after it. On an empty text the tags
		/// span 0–6, 9–15, 18–25 and 27–34, giving &lt;html&gt;, CRLF, tab, &lt;body&gt;, CRLF,
		/// tab, &lt;/body&gt;, CRLF, &lt;/html&gt;.
		/// </summary>
		protected internal override void  getNewPageString(MetaModelItemTaggedText taggedText)
		{
			System.Text.StringBuilder buf = new System.Text.StringBuilder();
			TextPosition position = new TextPosition(0);

			int length = position.Offset;
			position = taggedText.insertTextAt(position, m_tagStringHtmlStart);
			int length1 = position.Offset;
			m_htmlTagStart = taggedText.insertTag(length, length1, "HtmlTagStart");
			// A tag whose end equals the insert offset is not shifted, so this line break lands
			// after the html tag rather than inside it.
			position = taggedText.insertTextAt(position, "\r\n");
			position = taggedText.insertTextAt(position, "\t");
			
			length = position.Offset;
			position = taggedText.insertTextAt(position, m_tagStringBodyStart);
			length1 = position.Offset;
			m_bodyTagStart = taggedText.insertTag(length, length1, "BodyTagStart");
			position = taggedText.insertTextAt(position, "\r\n");
			position = taggedText.insertTextAt(position, "\t");
			
			length = position.Offset;
			position = taggedText.insertTextAt(position, m_tagStringBodyEnd);
			length1 = position.Offset;
			m_bodyTagEnd = taggedText.insertTag(length, length1, "BodyTagEnd");
			
			position = taggedText.insertTextAt(position, "\r\n");
			length = position.Offset;
			position = taggedText.insertTextAt(position, m_tagStringHtmlEnd);
			length1 = position.Offset;
			m_htmlTagEnd = taggedText.insertTag(length, length1, "HtmlTagEnd");
		}
		
		/// <summary>
		/// Standalone entry: with no existing text, the page is checked for changes, tagged and
		/// saved to its own file.
		/// </summary>
		public virtual IWmCodeWriterResult writeCode(IHtmlPage page, IWmCodeWriterResult result)
		{
			return writeCode(page, null, result);
		}
		
		// Public methods
		internal virtual IWmCodeWriterResult writeCode(IHtmlPage page, MetaModelItemTaggedText existingTaggedText, IWmCodeWriterResult result)
		{
			// Create the tagged text.
			MetaModelItemTaggedText taggedText = null;
			IFileSystemElement fse = page.FileSystemElement;

			// Get all of the items on the page (sort of).
			// First, the items on ourselves and all forms, etc.
			IMetaModelItemCollection items = getAllItemsOnPage((HtmlPage) page);

			// Only a standalone page joins its own item list and is checked for changes; the
			// embedded path never returns early here.
			if (existingTaggedText == null)
			{
				items.addElement(page);
			
				if (!needsUpdating(items))
				{
					// This assumes that, if the page needs updating, then all of the
					// items on the page need updating.
					if (!needsUpdating(items))
					{
						IReportingFacade reportingFacade = WebModelerFactory.Instance.ReportingFacade;
						System.String name = fse.Name;
						System.String path = fse.FullyQualifiedName;
						// No item changed: the file path is reported as unchanged and the result
						// goes back as it was passed in.
						reportingFacade.reportStatus(this, StatusType.ROSE_STATUS, "CODEWRITER_UPDATE_FILE_NOCHANGE", path);
						return result;
					}
					return result;
				}
				
				taggedText = getTaggedText(page);
			}
			else
			{
				// Embedded: inserts go into the server page's buffer, and the caller has already
				// copied its html and body tag fields onto this writer.
				taggedText = existingTaggedText;
			}
			// ------------
			//  Now handle initial addition of all items on the page.
			// ------------
			
			items.resetIndex();
			
			// ------------
			//  Find tags for various page parts
			// ------------
			
			ITokenTree tokenTree = getTokenTree(page);
			// Tags are set only when standalone; embedded, the server writer's own tagItems pass
			// has already covered these items, since its item list includes the built page's
			// items.
			if (existingTaggedText == null)
			{
				if (tokenTree != null)
				{
					setHtmlBodyTags(taggedText, tokenTree);
				}
				
				// ------------
				//  Now write in the code.
				// ------------
				
				items.resetIndex();
				// The reset before and after tagItems makes the write loop below start again from
				// the first item.
				tagItems(items, taggedText, tokenTree);
				items.resetIndex();
			}
			// Each item goes to the first branch whose type it matches, so the order of these
			// checks decides the writer; an item of no listed type is left untouched.
			while (items.hasMoreElements())
			{
				IMetaModelItem item = items.nextMetaModelItem();
				AbstractItemCodeWriter itemWriter = null;
				// Body
				if (item is IBody)
				{
					IBody body = (IBody) item;
					itemWriter = new WmCodeWriterBody(body, taggedText, this);
					itemWriter.update();
				}
					// Anchor
				else if (item is IAnchor)
				{
					itemWriter = new WmCodeWriterAnchor((IAnchor) item, taggedText, this);
					itemWriter.update();
				}
					// Form
				else if (item is IForm)
				{
					itemWriter = new WmCodeWriterForm((IForm) item, taggedText, this);
					itemWriter.update();
				}
					// Input
				else if (item is IInput)
				{
					itemWriter = new WmCodeWriterInput((IInput) item, taggedText, this);
					itemWriter.update();
				}
					// Select
				else if (item is ISelect)
				{
					itemWriter = new WmCodeWriterSelect((ISelect) item, taggedText, this);
					itemWriter.update();
				}
					// Option
				else if (item is IOption)
				{
					itemWriter = new WmCodeWriterOption((IOption) item, taggedText, this);
					itemWriter.update();
				}
					// TextArea
				else if (item is ITextArea)
				{
					itemWriter = new WmCodeWriterTextArea((ITextArea) item, taggedText, this);
					itemWriter.update();
				}
					// HtmlFunction
				else if (item is IFunction)
				{
					itemWriter = new WmCodeWriterHtmlFunction((IFunction) item, taggedText, this);
					itemWriter.update();
				}
			}
			
			// ------------
			// Finally, write the file back out.
			// ------------
			
			if ((existingTaggedText == null) && (fse != null))
			{
				writeFile(fse, taggedText, result);
			}
			
			return result;
		}
	}
}
