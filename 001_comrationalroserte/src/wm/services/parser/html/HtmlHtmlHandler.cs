/*
 * Recognizes html start tags from "<html" to ">" under the key Html. HtmlHtmlEndHandler looks
 * these nodes up by that key to close them.
 */
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.html
{
	public class HtmlHtmlHandler : AbstractHandler, IHtmlHandler
	{
		public const string HTML_START_TOKEN = "<html";
		public const string HTML_STOP_TOKEN = ">";
		public const string NAME = "Html";

		public override string KeyName { get { return NAME; } }

		internal HtmlHtmlHandler(IParserCallback parserCallback) : base(parserCallback)
		{
			m_HandlerStartToken = HTML_START_TOKEN;
			m_HandlerStopToken = HTML_STOP_TOKEN;
		}
	}
}
