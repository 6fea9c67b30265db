/*
 * Recognizes "</body" tags and, during tree validation, records the element as the end tag of the
 * most recently added Body node.
 */
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.html
{
	public class HtmlBodyEndHandler : AbstractHandler, IHtmlHandler
	{
		public const string BODY_END_START_TOKEN = "</body";
		public const string BODY_END_STOP_TOKEN = ">";
		public const string NAME = "EndBody";

		public override string KeyName { get { return NAME; } }

		internal HtmlBodyEndHandler(IParserCallback parserCallback) : base(parserCallback)
		{
			m_HandlerStartToken = BODY_END_START_TOKEN;
			m_HandlerStopToken = BODY_END_STOP_TOKEN;
		}

		public override void callSpecializedTokenTreeValidator(ICodeModelElement cme, ITokenTree tokenTree)
		{
			ICodeModelElementCollection bodyColl = tokenTree.getNonUniqueNodes(HtmlBodyHandler.NAME);
			int bodyCount = bodyColl.Count;

			if (bodyCount > 0)
			{
				// Only the last Body node is considered. An empty collection, or a node that
				// already has an end tag, leaves the tree unchanged.
				ICodeModelElement bodyDef = bodyColl.elementAt(bodyCount - 1);

				if (bodyDef != null && bodyDef.EndTag == null)
					bodyDef.EndTag = cme;
			}
		}
	}
}
