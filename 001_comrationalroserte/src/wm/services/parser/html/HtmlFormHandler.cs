/*
 * Recognizes form start tags from "<form" through ">" and permits duplicates, since a page may
 * hold several forms and HtmlInputHandler counts Form nodes against EndForm nodes to find the open
 * one.
 */
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.html
{
	public class HtmlFormHandler : AbstractHandler, IHtmlHandler
	{
		public const string FORM_START_TOKEN = "<form";
		public const string FORM_STOP_TOKEN = ">";
		public const string NAME = "Form";

		public override string KeyName { get { return NAME; } }

		internal HtmlFormHandler(IParserCallback parserCallback) : base(parserCallback)
		{
			m_HandlerStartToken = FORM_START_TOKEN;
			m_HandlerStopToken = FORM_STOP_TOKEN;
		}

		public override bool duplicatesAllowed()
		{
			return true;
		}
	}
}
