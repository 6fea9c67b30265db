/*
 * Recognizes body start tags from "<body" to ">" under the key Body. HtmlBodyEndHandler later
 * finds these nodes by that key to attach their end tags.
 */
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.html
{
	public class HtmlBodyHandler : AbstractHandler, IHtmlHandler
	{
		public const string BODY_START_TOKEN = "<body";
		public const string BODY_STOP_TOKEN = ">";
		public const string NAME = "Body";

		public override string KeyName { get { return NAME; } }

		internal HtmlBodyHandler(IParserCallback parserCallback) : base(parserCallback)
		{
			m_HandlerStartToken = BODY_START_TOKEN;
			m_HandlerStopToken = BODY_STOP_TOKEN;
		}
	}
}
