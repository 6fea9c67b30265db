using com.rational.rose.rte.wm.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.asp;
using com.rational.rose.rte.wm.models.metaModel.classes.html;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.services.parser;
using com.rational.rose.rte.common.models;
using com.rational.rose.rte.common.reporting;
namespace com.rational.rose.rte.wm.services.codewriter
{
	/// <summary>
	/// Base for server page writers; it also gathers the items of the client page built by the
	/// server page.
	/// </summary>
	abstract public class ServerPageCodeWriter : AbstractPageCodeWriter
	{
		protected internal virtual IMetaModelItemCollection getAllItemsOnPage(ServerPage page)
		{
			IMetaModelItemCollection items = new MetaModelItemCollection();
			// The built client page and its items are only added when it is meant to be generated.
			getAllItemsOnPage2(page, items);
            IHtmlPage builtPage = page.BuiltPage;
			if (builtPage != null && WebModelerFactory.Instance.WmUtilities.shouldGenerate(builtPage))
			{
				items.addElement(builtPage);
                IMetaModelItemCollection htmlPageItems = getAllItemsOnPage((HtmlPage) builtPage);
				items.append(htmlPageItems);
			}
			return items;
		}
		
		/// <summary>
		/// A new server page gets the client page's skeleton, its html and body tags tagged here, so
		/// the items of its built client page go into the body. The server parts (page directive,
		/// declaration or script block) are written by their item writers.
		/// </summary>
		protected internal override void getNewPageString(MetaModelItemTaggedText taggedText)
		{
			WmClientPageCodeWriter clientPageCodeWriter = new WmClientPageCodeWriter();
			clientPageCodeWriter.getNewPageString(taggedText);
			m_htmlTagStart = clientPageCodeWriter.m_htmlTagStart;
			m_bodyTagStart = clientPageCodeWriter.m_bodyTagStart;
			m_bodyTagEnd = clientPageCodeWriter.m_bodyTagEnd;
			m_htmlTagEnd = clientPageCodeWriter.m_htmlTagEnd;
		}
		
		protected internal override IMetaModelItemCollection getAllItemsOnPage(HtmlPage page)
		{
			IMetaModelItemCollection items = new MetaModelItemCollection();
			getAllItemsOnPage2(page, items);
			return items;
		}
		/// <summary>
		/// Set by subclasses while they scan the token tree; stays null when the page has no
		/// matching block.
		/// </summary>
		public TextTag m_FirstDeclarationBlock = null;
		public TextTag m_FirstScriptBlock = null;
		protected ServerPageCodeWriter():base()
		{
		}
	}
}
