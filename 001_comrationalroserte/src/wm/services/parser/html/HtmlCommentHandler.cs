/*
 * Skips HTML comment blocks: NullHandler consumes everything from "<!--" until "-->" appears, so
 * tags inside a comment are never offered to another handler.
 */
namespace com.rational.rose.rte.wm.services.parser.html
{
	public class HtmlCommentHandler : NullHandler
	{
		public const string COMMENT_START_TOKEN = "<!--";
		public const string COMMENT_STOP_TOKEN = "-->";
		public const string NAME = "HtmlCommentBlock";

		public override string KeyName { get { return NAME; } }

		internal HtmlCommentHandler(IParserCallback parserCallback) : base(parserCallback)
		{
			m_HandlerStartToken = COMMENT_START_TOKEN;
			m_HandlerStopToken = COMMENT_STOP_TOKEN;
		}
	}
}
