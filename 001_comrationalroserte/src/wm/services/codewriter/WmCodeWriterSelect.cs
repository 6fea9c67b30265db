/*
 * Writes an HTML select element into its parent form. constructExpression builds the opening tag
 * and adds a bare multiple attribute when the token data asks for one. itemAdded places the
 * opening and closing tags on separate lines after the form's Insert tag. It then records an
 * Insert tag and an Item tag for the new element, so later items can be placed inside it and the
 * element can be found again.
 */
namespace com.rational.rose.rte.wm.services.codewriter {
    public class WmCodeWriterSelect : WmClientPageItemCodeWriter{
        private const string m_tagStringStartStart = "<select ";
        private const string m_tagStringStartEnd =">";
        private const string m_tagStringEnd = "</select>";
        /*=========================================
        * Constructor
        */
        internal WmCodeWriterSelect(com.rational.rose.rte.wm.models.metaModel.classes.html.ISelect item, MetaModelItemTaggedText taggedText, WmClientPageCodeWriter codeWriter) : base(item, taggedText, codeWriter) {}
        /*=================================================
        * itemAdded()
        */
        public override void itemAdded() {
            com.rational.rose.rte.wm.models.metaModel.classes.html.IForm form = (com.rational.rose.rte.wm.models.metaModel.classes.html.IForm)(m_item.Parent);
            com.rational.rose.rte.common.models.metaModel.ItemExpression sb = constructExpression();

            // The parent form must already carry both tags. The select goes after the end of the
            // form's Insert tag, and the prefill string is taken at the start of the form's Item
            // tag.
            TextTag tagInsert = m_taggedText.getTag(form, "Insert");
            TextTag tagItem = m_taggedText.getTag(form, "Item");

            TextPosition pos = m_taggedText.gotoStartOfTag(tagItem);
            string prefill = getPreFillString(pos);

            // Find the end of the insert tag.
            pos = m_taggedText.gotoEndOfTag(tagInsert);

            pos = m_taggedText.insertTextAt(pos, "\r\n");
            // The same prefill string is written before the opening tag and again before the
            // closing tag.
            pos = m_taggedText.insertTextAt(pos, prefill);

            // Add the data to the insert tag.
            int beginInsert = pos.Offset;
            string expression = sb.Expression;
            pos = m_taggedText.insertTextAt(pos, expression);

            // A zero-width Insert tag at the end of the opening tag plays the same role for this
            // select that the form's Insert tag played in placing it.
            m_taggedText.insertTag(pos.Offset, pos.Offset, m_item, "Insert");
		
            pos = m_taggedText.insertTextAt(pos, "\r\n");

            pos = m_taggedText.insertTextAt(pos, prefill);

            pos = m_taggedText.insertTextAt(pos, m_tagStringEnd);
            // The Item tag spans from the opening tag to the end of </select>; the leading line
            // break and the first prefill fall outside it.
            m_taggedText.insertTag(beginInsert, pos.Offset, m_item, "Item");
        }
        /*===================================================
        * constructExpression()
        */
        public override com.rational.rose.rte.common.models.metaModel.ItemExpression constructExpression() {
            // "multiple" is passed to the base builder, and the attribute is added below only as a
            // bare word.
            com.rational.rose.rte.common.models.metaModel.ItemExpression sb = base.constructExpression("multiple");
            string expString = sb.Expression;

            com.rational.rose.rte.common.models.storage.ITokenData data = m_item.TokenData;
            if (data != null && data.containsKey("multiple"))
            {
                string val1 = data.getValueByKey("multiple");
                // The comparison ignores case, so TRUE or True also count; any other value or a
                // missing key leaves the attribute out. Example: base text name="s" becomes
                // <select name="s" multiple>, and empty base text becomes <select multiple>.
                if (val1 != null && val1.ToUpper().Equals("true".ToUpper()))
                {
                    if(expString.Length>0)
                    {
                        expString+=" multiple";
                    }
                    else
                    {
                        expString+="multiple";
                    }
                }
            }
            string expression = m_tagStringStartStart + expString + m_tagStringStartEnd;
            sb.Expression = expression;
            return sb;
        }
    }
}
