/*
 * Recognizes "</head" tags and, during tree validation, sets the element as the end tag of the
 * most recently added Head node.
 */
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.html
{
	public class HtmlHeadEndHandler : AbstractHandler, IHtmlHandler
	{
		public const string HEAD_END_START_TOKEN = "</head";
		public const string HEAD_END_STOP_TOKEN = ">";
		public const string NAME = "EndHead";

		public override string KeyName { get { return NAME; } }

		internal HtmlHeadEndHandler(IParserCallback parserCallback) : base(parserCallback)
		{
			m_HandlerStartToken = HEAD_END_START_TOKEN;
			m_HandlerStopToken = HEAD_END_STOP_TOKEN;
		}

		public override void callSpecializedTokenTreeValidator(ICodeModelElement cme, ITokenTree tokenTree)
		{
			ICodeModelElementCollection headColl = tokenTree.getNonUniqueNodes(HtmlHeadHandler.NAME);
			int headCount = headColl.Count;

			if (headCount > 0)
			{
				// Only the last Head node is checked. With no Head nodes, or when that node is
				// already closed, nothing changes, so a second end tag is ignored.
				ICodeModelElement headDef = headColl.elementAt(headCount - 1);

				if (headDef != null && headDef.EndTag == null)
					headDef.EndTag = cme;
			}
		}
	}
}
