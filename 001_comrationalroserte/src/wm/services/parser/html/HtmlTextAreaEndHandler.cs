/*
 * Recognizes "</textarea" tags and sets each one as the end tag of the last TextArea node in the
 * token tree.
 */
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.html
{
	public class HtmlTextAreaEndHandler : AbstractHandler
	{
		public const string TEXTAREA_END_START_TOKEN = "</textarea";
		public const string TEXTAREA_END_STOP_TOKEN = ">";
		public const string NAME = "EndTextArea";

		public override string KeyName { get { return NAME; } }

		internal HtmlTextAreaEndHandler(IParserCallback parserCallback) : base(parserCallback)
		{
			m_HandlerStartToken = TEXTAREA_END_START_TOKEN;
			m_HandlerStopToken = TEXTAREA_END_STOP_TOKEN;
		}

		public override void callSpecializedTokenTreeValidator(ICodeModelElement cme, ITokenTree tokenTree)
		{
			ICodeModelElementCollection textAreaColl = tokenTree.getNonUniqueNodes(HtmlTextAreaHandler.NAME);
			int textareaCount = textAreaColl.Count;

			if (textareaCount > 0)
			{
				// If no TextArea nodes exist, or the last one is null or already closed, the
				// element stays unattached; earlier text areas are never revisited.
				ICodeModelElement textareaDef = textAreaColl.elementAt(textareaCount - 1);

				if (textareaDef != null && textareaDef.EndTag == null)
					textareaDef.EndTag = cme;
			}
		}
	}
}
