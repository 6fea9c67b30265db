/*
 * Supplies the script start and stop tokens, "<script" and ">", on top of AbstractMultipleHandler
 * under the key Script.
 */
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.html
{
	public class HtmlScriptHandler : AbstractMultipleHandler, IHtmlHandler
	{
		public const string SCRIPT_START_TOKEN = "<script";
		public const string SCRIPT_STOP_TOKEN = ">";
		public const string NAME = "Script";

		public override string KeyName { get { return NAME; } }

		internal HtmlScriptHandler(IParserCallback parserCallback) : base(parserCallback)
		{
			m_HandlerStartToken = SCRIPT_START_TOKEN;
			m_HandlerStopToken = SCRIPT_STOP_TOKEN;
		}
	}
}
