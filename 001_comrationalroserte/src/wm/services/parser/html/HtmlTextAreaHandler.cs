/*
 * Recognizes "<textarea" tags ending at ">", reusing the inherited INPUT_STOP_TOKEN. Like inputs,
 * each text area is nested under the open form.
 */
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.html
{
	public class HtmlTextAreaHandler : HtmlInputHandler
	{
		public const string TEXTAREA_START_TOKEN = "<textarea";
		public const string NAME = "TextArea";

		public override string KeyName { get { return NAME; } }

		internal HtmlTextAreaHandler(IParserCallback parserCallback) : base(parserCallback)
		{
			m_HandlerStartToken = TEXTAREA_START_TOKEN;
			m_HandlerStopToken = INPUT_STOP_TOKEN;
		}
	}
}
