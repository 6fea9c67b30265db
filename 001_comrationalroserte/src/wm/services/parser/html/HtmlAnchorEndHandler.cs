/*
 * Recognizes closing anchor tags and, during tree validation, links each one as the end tag of the
 * most recent anchor start tag in the token tree.
 */
using System;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.html
{
	public class HtmlAnchorEndHandler : AbstractHandler, IHtmlHandler
	{
		public const string ANCHOR_END_START_TOKEN = "</a";
		public const string ANCHOR_END_STOP_TOKEN = ">";
		public const string NAME = "EndAnchor";

		public override string KeyName { get { return NAME; } }

		protected internal HtmlAnchorEndHandler(IParserCallback parserCallback) : base(parserCallback)
		{
			m_HandlerStartToken = ANCHOR_END_START_TOKEN;
			m_HandlerStopToken = ANCHOR_END_STOP_TOKEN;
		}

		public override bool canHandle(String candidate)
		{
			if (canHandleWithPeekAheadForWhiteSpace(candidate))
				return true;

			// This is the fallback for a bare "</a". It peeks one character and steps the buffer
			// back so its position is unchanged, and accepts only when that character is '>', so
			// "</ab" is rejected.
			if (candidate.ToUpper().Equals(m_HandlerStartToken.ToUpper()))
			{
				ICharacterBuffer charBuffer = m_ParserCallback.CurrentCharacterBuffer;
				char c = charBuffer.NextCharacter;
				charBuffer.moveIndex(-1);

				if (c == '>')
					return true;

				return false;
			}

			return false;
		}

		public override void callSpecializedTokenTreeValidator(ICodeModelElement cme, ITokenTree tokenTree)
		{
			ICodeModelElementCollection anchorColl = tokenTree.getNonUniqueNodes(HtmlAnchorHandler.NAME);
			int anchorCount = anchorColl.Count;

			if (anchorCount > 0)
			{
				// Only the last Anchor node is paired. If that node already has an end tag, this
				// end tag is left unattached.
				ICodeModelElement anchorDef = anchorColl.elementAt(anchorCount - 1);

				if (anchorDef != null && anchorDef.EndTag == null)
					anchorDef.EndTag = cme;
			}
		}
	}
}
