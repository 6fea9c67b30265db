/*
 * Recognizes "<input" tags and nests each one under the form that is still open. HtmlSelectHandler
 * and HtmlTextAreaHandler inherit this nesting.
 */
using System;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.html
{
	public class HtmlInputHandler : AbstractHandler, IHtmlHandler
	{
		public const string INPUT_START_TOKEN = "<input";
		public const string INPUT_STOP_TOKEN = ">";
		public const string NAME = "Input";

		public override string KeyName { get { return NAME; } }

		internal HtmlInputHandler(IParserCallback parserCallback) : base(parserCallback)
		{
			m_HandlerStartToken = INPUT_START_TOKEN;
			m_HandlerStopToken = INPUT_STOP_TOKEN;
		}

		public override void callSpecializedTokenTreeValidator(ICodeModelElement cme, ITokenTree tokenTree)
		{
			ICodeModelElementCollection formEndColl = tokenTree.getNonUniqueNodes(HtmlFormEndHandler.NAME);
			ICodeModelElementCollection formColl = tokenTree.getNonUniqueNodes(HtmlFormHandler.NAME);

			// A form counts as open when Form nodes outnumber EndForm nodes. With two forms and
			// one end form, the input joins the second form, linked both ways as child and parent.
			if ((formColl.Count > 0) && (formColl.Count > formEndColl.Count))
			{
				ICodeModelElement formCme = formColl.elementAt(formColl.Count - 1);
				formCme.addChild(cme);
				cme.addParent(formCme);
			}
		}
	}
}
