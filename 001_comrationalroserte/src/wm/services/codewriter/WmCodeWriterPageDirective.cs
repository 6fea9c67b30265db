namespace com.rational.rose.rte.wm.services.codewriter {
    /// <summary>
    /// Writes the JSP page directive from the page item's token data; an empty key set means the
    /// directive is removed instead of written.
    /// </summary>
    public class WmCodeWriterPageDirective : WmServerPageItemCodeWriter {
        private const string m_tagStringStart = "<%@ page ";
        private const string m_tagStringEnd = " %>";


        internal WmCodeWriterPageDirective(com.rational.rose.rte.wm.models.metaModel.classes.jsp.IJspPage item, MetaModelItemTaggedText taggedText, WmJSPPageCodeWriter codeWriter) : base(item, taggedText, codeWriter) {}
        /*======================================
        * itemDeleted
        */
        public override void itemDeleted() {}
        /*======================================
        * itemAdded
        */
        public override void itemAdded() {
            itemChanged();
        }

        /*======================================
         * itemChanged
         */
        public override void itemChanged() {
            com.rational.rose.rte.common.models.storage.ITokenData data = m_item.TokenData;

            TextTag tag = m_taggedText.getTag(m_item, "Item");

            // item has properties so it is either updated or added.
            if (data.Keys.Length > 0) {
                // If the item has an offset then item has previously been added to the page.
                if ((tag != null) && (tag.StartPosition.Offset != -1)) {
                    // A tag with a real offset means the directive already exists in the text, so
                    // the base class rewrites it in place.
                    base.itemChanged();
                    return;
                }
                else {
                    // No tag, or a tag whose start offset is -1, means the directive is not in the
                    // text yet, so it is inserted fresh.
                    pageDirectiveAdded();
                    return;
                }
            }
            // no properties so we should just delete the page directive
            if (tag != null) {
                // With no keys left, an existing directive is removed; when there is no tag,
                // nothing is done.
                base.itemDeleted();
            }
        }
        /// <summary>
        /// Inserts the directive at the first insert position, followed by a CRLF so later text
        /// begins on its own line.
        /// </summary>
        private void pageDirectiveAdded() {
            TextPosition pos = this.FirstInsertPosition;

            /** Construct the text */
            com.rational.rose.rte.common.models.metaModel.ItemExpression sb = constructExpression();
            string expression = sb.Expression;

            /**Insert the text in the buffer */
            pos = m_taggedText.insertTextAt(pos, expression);

            // add a new line.
            pos = m_taggedText.insertTextAt(pos, "\r\n");
        }
        /*=======================================
        * constructExpression
        *
        * Constructs the page directive.
        */
        public override com.rational.rose.rte.common.models.metaModel.ItemExpression constructExpression() {
            com.rational.rose.rte.common.models.metaModel.ItemExpression sb = base.constructExpression();
            // Wraps the base attribute text, e.g. base text language="java" gives <%@ page
            // language="java" %>.
            string expression = m_tagStringStart + sb.Expression + m_tagStringEnd;
            sb.Expression = expression;
            return sb;
        }

        /*=========================================
         * getBeginDeleteString
         */
        public override string getBeginDeleteString(com.rational.rose.rte.common.models.metaModel.IMetaModelItem item) {
            // Deleted directives are wrapped in a JSP comment pair instead of being cut out.
            return "<%--";

        }
        /*===========================================
         * getEndDeleteString
         */
        public override string getEndDeleteString(com.rational.rose.rte.common.models.metaModel.IMetaModelItem item) {
            return "--%>";
        }
    }
}
