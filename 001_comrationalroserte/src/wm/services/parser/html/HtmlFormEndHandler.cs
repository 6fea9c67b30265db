/*
 * Recognizes "</form" tags, allows several per page, and attaches each as the end tag of the last
 * Form node when that node has none yet.
 */
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.html
{
	public class HtmlFormEndHandler : AbstractHandler, IHtmlHandler
	{
		public const string FORM_END_START_TOKEN = "</form";
		public const string FORM_END_STOP_TOKEN = ">";
		public const string NAME = "EndForm";

		public override string KeyName { get { return NAME; } }

		internal HtmlFormEndHandler(IParserCallback parserCallback) : base(parserCallback)
		{
			m_HandlerStartToken = FORM_END_START_TOKEN;
			m_HandlerStopToken = FORM_END_STOP_TOKEN;
		}

		/// <summary>
		/// Opts end-form tags into duplicates. HtmlInputHandler compares the number of Form and
		/// EndForm nodes to decide whether a form is still open.
		/// </summary>
		public override bool duplicatesAllowed()
		{
			return true;
		}

		public override void callSpecializedTokenTreeValidator(ICodeModelElement cme, ITokenTree tokenTree)
		{
			ICodeModelElementCollection formColl = tokenTree.getNonUniqueNodes(HtmlFormHandler.NAME);
			int formCount = formColl.Count;

			if (formCount > 0)
			{
				ICodeModelElement formDef = formColl.elementAt(formCount - 1);

				if (formDef != null && formDef.EndTag == null)
					formDef.EndTag = cme;
			}
		}
	}
}
