/*
 * Handles a title element as one token. The start token already includes '>' and the stop token is
 * the full "</title>". The handle method delegates to parseNonKeyValuePair with the Title key
 * instead of the base handling, and duplicates are refused.
 */
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.html
{
	public class HtmlTitleHandler : AbstractHandler, IHtmlHandler
	{
		public const string TITLE_START_TOKEN = "<title>";
		public const string TITLE_STOP_TOKEN = "</title>";
		public const string NAME = "Title";

		public override string KeyName { get { return NAME; } }

		internal HtmlTitleHandler(IParserCallback parserCallback) : base(parserCallback)
		{
			m_HandlerStartToken = TITLE_START_TOKEN;
			m_HandlerStopToken = TITLE_STOP_TOKEN;
		}

		public override ITokenData handle()
		{
            return parseNonKeyValuePair(KeyName);
		}

        public override bool duplicatesAllowed()
		{
			return false;
		}
	}
}
