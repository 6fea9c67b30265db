namespace com.rational.rose.rte.wm.services.codewriter {
    /// <summary>
    /// Writes a jsp:usebean declaration for a bean relation at the first insert position.
    /// </summary>
    public class WmCodeWriterUseBean : WmServerPageItemCodeWriter {
        private const string m_tagStringStartStart = "<jsp:useBean ";
        private const string m_tagStringStartEnd = "/>";

        internal WmCodeWriterUseBean(com.rational.rose.rte.wm.models.metaModel.classes.jsp.IBeanRelation item, MetaModelItemTaggedText taggedText, WmJSPPageCodeWriter codeWriter) : base(item, taggedText, codeWriter) {}

        public override void itemAdded() {
            TextPosition pos = this.FirstInsertPosition;

            /* Construct the text. */
            com.rational.rose.rte.common.models.metaModel.ItemExpression sb = constructExpression();

            /* Insert the text in the buffer. */
            string expression = sb.Expression;
            pos = m_taggedText.insertTextAt(pos, expression);

            /* Add a new line. */
            pos = m_taggedText.insertTextAt(pos, "\r\n");
        }
        public override com.rational.rose.rte.common.models.metaModel.ItemExpression constructExpression() {
            com.rational.rose.rte.common.models.metaModel.ItemExpression sb = base.constructExpression();
            // The text ends with />, so the action is closed without a separate closing tag.
            string expression = m_tagStringStartStart + sb.Expression + m_tagStringStartEnd;
            sb.Expression = expression;
            return sb;
        }
    }
}
