/*
 * Recognizes "<select" tags. Through HtmlInputHandler's inherited validation, each select is
 * nested under the currently open form, if any.
 */
namespace com.rational.rose.rte.wm.services.parser.html
{
	public class HtmlSelectHandler : HtmlInputHandler
	{
		public const string SELECT_START_TOKEN = "<select";
		public const string SELECT_STOP_TOKEN = ">";
		public const string NAME = "Select";

		public override string KeyName { get { return NAME; } }

		internal HtmlSelectHandler(IParserCallback parserCallback) : base(parserCallback)
		{
			m_HandlerStartToken = SELECT_START_TOKEN;
			m_HandlerStopToken = SELECT_STOP_TOKEN;
		}
	}
}
