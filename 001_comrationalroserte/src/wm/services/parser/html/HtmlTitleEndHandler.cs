/*
 * Recognizes "</title" tags as EndTitle tokens and refuses duplicates. Unlike the other end
 * handlers, it does not link itself to a start node during validation.
 */
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.html
{
	public class HtmlTitleEndHandler : AbstractHandler, IHtmlHandler
	{
		public const string TITLE_END_START_TOKEN = "</title";
		public const string TITLE_END_STOP_TOKEN = ">";
		public const string NAME = "EndTitle";

		public override string KeyName { get { return NAME; } }

		internal HtmlTitleEndHandler(IParserCallback parserCallback) : base(parserCallback)
		{
			m_HandlerStartToken = TITLE_END_START_TOKEN;
			m_HandlerStopToken = TITLE_END_STOP_TOKEN;
		}

		public override bool duplicatesAllowed()
		{
			return false;
		}
	}
}
