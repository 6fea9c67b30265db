/*
 * Writes ASP redirect statements. constructExpression builds Response.Redirect("url") from the
 * item's token data. itemAdded wraps that in a <% %> block on its own line at the first insert
 * position. itemDeleted removes the redirect only when it is resolved.
 */
namespace com.rational.rose.rte.wm.services.codewriter {
    public class WmCodeWriterRedirect : WmServerPageItemCodeWriter {
        private const string m_tagStringStart = "Response.Redirect(\"";
        private const string m_tagStringEnd = "\")";

        internal WmCodeWriterRedirect(com.rational.rose.rte.wm.models.metaModel.classes.asp.IRedirect item, MetaModelItemTaggedText taggedText, WmAspPageCodeWriter codeWriter) : base(item, taggedText, codeWriter) {}

        /// <summary>
        /// These delete strings put a leading quote before removed text and nothing after it. The
        /// quote starts a VBScript comment that runs to the end of the line, so no closing text is
        /// needed.
        /// </summary>
        public override string getBeginDeleteString(com.rational.rose.rte.common.models.metaModel.IMetaModelItem item) {
            return "'";
        }
        public override string getEndDeleteString(com.rational.rose.rte.common.models.metaModel.IMetaModelItem item) {
            return "";
        }

        public override void itemDeleted() {
            com.rational.rose.rte.wm.models.metaModel.classes.asp.IRedirect item = (com.rational.rose.rte.wm.models.metaModel.classes.asp.IRedirect)m_item;
            // An unresolved redirect leaves the page text untouched; only a debug status with its
            // token data is reported.
            if (item.Resolved)
                itemDeletedVB();
            else {
                com.rational.rose.rte.common.reporting.IReportingFacade rf = WebModelerFactory.Instance.ReportingFacade;
                rf.reportNonLocalizedDebugStatus(this, "Did not delete unresolved redirect:" + item.TokenData.ToString());
            }
        }
        public override void itemAdded() {
            com.rational.rose.rte.wm.models.metaModel.classes.IServerPage page = (com.rational.rose.rte.wm.models.metaModel.classes.IServerPage)m_item.Parent;
            com.rational.rose.rte.common.models.metaModel.ItemExpression sb = constructExpression();

            TextPosition pos = this.FirstInsertPosition;
            string expression = sb.Expression;
            pos = m_taggedText.insertTextAt(pos, "<% ");
            pos = m_taggedText.insertTextAt(pos, expression);
            pos = m_taggedText.insertTextAt(pos, " %>");

            pos = m_taggedText.insertTextAt(pos, "\r\n");
        }
        public override com.rational.rose.rte.common.models.metaModel.ItemExpression constructExpression() {
            string url = "";

            com.rational.rose.rte.common.models.storage.ITokenData data = m_item.TokenData;
            // The URL stays empty when there is no token data or the first tag value key is
            // missing, which gives Response.Redirect(""). With a URL of next.asp, itemAdded writes
            // <% Response.Redirect("next.asp") %> followed by a line break.
            if ((data != null) && data.containsKey(com.rational.rose.rte.wm.constants.WebModelerAddin.Redirect.TAGVALUEDEFINITIONS[0]))
                url = data.getValueByKey(com.rational.rose.rte.wm.constants.WebModelerAddin.Redirect.TAGVALUEDEFINITIONS[0]);
            com.rational.rose.rte.common.models.metaModel.ItemExpression sb = new com.rational.rose.rte.common.models.metaModel.ItemExpression(url);
            string expression = m_tagStringStart + sb.Expression + m_tagStringEnd;
            sb.Expression = expression;
            return sb;
        }
    }
}
