/*
 * Recognizes "</html" tags and, during tree validation, sets the element as the end tag of the
 * most recently added Html node.
 */
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.html
{
	public class HtmlHtmlEndHandler : AbstractHandler, IHtmlHandler
	{
		public const string HTML_END_START_TOKEN = "</html";
		public const string HTML_END_STOP_TOKEN = ">";
		public const string NAME = "EndHtml";

		public override string KeyName { get { return NAME; } }

		internal HtmlHtmlEndHandler(IParserCallback parserCallback) : base(parserCallback)
		{
			m_HandlerStartToken = HTML_END_START_TOKEN;
			m_HandlerStopToken = HTML_END_STOP_TOKEN;
		}

		public override void callSpecializedTokenTreeValidator(ICodeModelElement cme, ITokenTree tokenTree)
		{
			ICodeModelElementCollection htmlColl = tokenTree.getNonUniqueNodes(HtmlHtmlHandler.NAME);
			int htmlCount = htmlColl.Count;

			if (htmlCount > 0)
			{
				// Only the last Html node is considered. With none present, or when it already has
				// an end tag, the element stays unattached.
				ICodeModelElement htmlDef = htmlColl.elementAt(htmlCount - 1);

				if (htmlDef != null && htmlDef.EndTag == null)
					htmlDef.EndTag = cme;
			}
		}
	}
}
