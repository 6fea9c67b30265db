/*
 * Recognizes head start tags from "<head" to ">" under the key Head. HtmlHeadEndHandler looks
 * these nodes up by that key to close them.
 */
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.html
{
	public class HtmlHeadHandler : AbstractHandler, IHtmlHandler
	{
		public const string HEAD_START_TOKEN = "<head";
		public const string HEAD_STOP_TOKEN = ">";
		public const string NAME = "Head";

		public override string KeyName { get { return NAME; } }

		internal HtmlHeadHandler(IParserCallback parserCallback) : base(parserCallback)
		{
			m_HandlerStartToken = HEAD_START_TOKEN;
			m_HandlerStopToken = HEAD_STOP_TOKEN;
		}
	}
}
