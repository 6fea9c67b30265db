/*
 * Writes an HTML textarea into its parent form. constructExpression wraps the base attribute text
 * in <textarea ...>. itemAdded writes that opening tag and </textarea> on separate lines after the
 * end of the form's Insert tag. It tags the new element the same way the select writer does.
 */
namespace com.rational.rose.rte.wm.services.codewriter {
    public class WmCodeWriterTextArea : WmClientPageItemCodeWriter{
        private const string m_tagStringStartStart = "<textarea ";
        private const string m_tagStringStartEnd =">";
        private const string m_tagStringEnd = "</textarea>";
        /*=========================================
        * Constructor
        */
        internal WmCodeWriterTextArea(com.rational.rose.rte.wm.models.metaModel.classes.html.ITextArea item, MetaModelItemTaggedText taggedText, WmClientPageCodeWriter codeWriter) : base(item, taggedText, codeWriter) {}
        /*=================================================
        * itemAdded()
        */
        public override void itemAdded() {
            com.rational.rose.rte.wm.models.metaModel.classes.html.IForm form = (com.rational.rose.rte.wm.models.metaModel.classes.html.IForm)(m_item.Parent);
            com.rational.rose.rte.common.models.metaModel.ItemExpression sb = constructExpression();

            TextTag tagInsert = m_taggedText.getTag(form, "Insert");
            TextTag tagItem = m_taggedText.getTag(form, "Item");

            // The prefill string is read at the start of the form's Item tag and written before
            // both the opening and the closing tag.
            TextPosition pos = m_taggedText.gotoStartOfTag(tagItem);
            string prefill = getPreFillString(pos);

            // Find the end of the insert tag.
            pos = m_taggedText.gotoEndOfTag(tagInsert);

            pos = m_taggedText.insertTextAt(pos, "\r\n");
            pos = m_taggedText.insertTextAt(pos, prefill);

            // Add the data to the insert tag.
            int beginInsert = pos.Offset;
            string expression = sb.Expression;
            pos = m_taggedText.insertTextAt(pos, expression);

            // A zero-width Insert tag at the end of the opening tag gives this textarea its own
            // insertion point. The Item tag added last spans from the opening tag to the end of
            // </textarea>.
            m_taggedText.insertTag(pos.Offset, pos.Offset, m_item, "Insert");
		
            pos = m_taggedText.insertTextAt(pos, "\r\n");

            pos = m_taggedText.insertTextAt(pos, prefill);

            pos = m_taggedText.insertTextAt(pos, m_tagStringEnd);
            m_taggedText.insertTag(beginInsert, pos.Offset, m_item, "Item");
        }
        /*===================================================
        * constructExpression()
        */
        public override com.rational.rose.rte.common.models.metaModel.ItemExpression constructExpression() {
            // No closing tag is added here. With empty base text the result is "<textarea >", with
            // a space before the bracket.
            com.rational.rose.rte.common.models.metaModel.ItemExpression sb = base.constructExpression();
            string expression = m_tagStringStartStart + sb.Expression + m_tagStringStartEnd;
            sb.Expression = expression;
            return sb;
        }
    }
}
