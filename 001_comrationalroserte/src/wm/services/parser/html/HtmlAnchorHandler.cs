/*
 * Recognizes anchor start tags from "<a" through ">" under the key Anchor. Matching relies solely
 * on canHandleWithPeekAheadForWhiteSpace, so its acceptance rules live there.
 */
using System;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.html
{
	public class HtmlAnchorHandler : AbstractHandler, IHtmlHandler
	{
		public const string ANCHOR_START_TOKEN = "<a";
		public const string ANCHOR_STOP_TOKEN = ">";
		public const string NAME = "Anchor";

		public override string KeyName { get { return NAME; } }

		internal HtmlAnchorHandler(IParserCallback parserCallback) : base(parserCallback)
		{
			m_HandlerStartToken = ANCHOR_START_TOKEN;
			m_HandlerStopToken = ANCHOR_STOP_TOKEN;
		}

		public override bool canHandle(String candidate)
		{
			return canHandleWithPeekAheadForWhiteSpace(candidate);
		}
	}
}
