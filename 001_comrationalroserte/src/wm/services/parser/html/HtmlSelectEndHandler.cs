/*
 * Recognizes "</select" tags. It derives from HtmlInputHandler for its setup but replaces the
 * form-nesting validation with pairing against the last Select node.
 */
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.html
{
	public class HtmlSelectEndHandler : HtmlInputHandler
	{
		public const string SELECT_END_START_TOKEN = "</select";
		public const string SELECT_END_STOP_TOKEN = ">";
		public const string NAME = "EndSelect";

		public override string KeyName { get { return NAME; } }

		internal HtmlSelectEndHandler(IParserCallback parserCallback) : base(parserCallback)
		{
			m_HandlerStartToken = SELECT_END_START_TOKEN;
			m_HandlerStopToken = SELECT_END_STOP_TOKEN;
		}

		public override void callSpecializedTokenTreeValidator(ICodeModelElement cme, ITokenTree tokenTree)
		{
			ICodeModelElementCollection selectColl = tokenTree.getNonUniqueNodes(HtmlSelectHandler.NAME);
			int selectCount = selectColl.Count;

			if (selectCount > 0)
			{
				// Only the last Select node is considered, and it is closed only if it has no end
				// tag yet, so extra end tags are ignored.
				ICodeModelElement selectDef = selectColl.elementAt(selectCount - 1);

				if (selectDef != null && selectDef.EndTag == null)
					selectDef.EndTag = cme;
			}
		}
	}
}
