/*
 * Writes and removes VBScript functions on ASP pages. Adding puts a "Function name(params)" and
 * "End Function" pair inside a script block shared through the page code writer's
 * m_FirstScriptBlock. That block is created at the first insert position when none exists yet.
 * Deleting either removes the function's tagged text or comments out each of its lines, depending
 * on shouldDelete(). The signature lists only parameters not marked deleted.
 */
namespace com.rational.rose.rte.wm.services.codewriter {
    public class WmCodeWriterVBScriptFunction : WmServerPageItemCodeWriter {
        private const string m_tagStringFunction = "Function ";
        private const string m_tagStringFunctionEnd = "End Function";

        /// <summary>
        /// The tag is built afresh on each read from the function's declaration start offset and
        /// function end offset. The ASP meta model constructor copies these from the parser's
        /// METHOD_DECL_START_OFFSET and METHOD_BODY_END_OFFSET values.
        /// </summary>
        public virtual TextTag DeleteTag {
            get {
                com.rational.rose.rte.wm.models.metaModel.classes.IFunction item = (com.rational.rose.rte.wm.models.metaModel.classes.IFunction)m_item;
                int startOffset = item.DeclarationStartOffset;
                int endOffset = item.FunctionEndOffset;
                TextTag deleteTag = new TextTag(startOffset, endOffset);

                return deleteTag;
            }
        }

        internal WmCodeWriterVBScriptFunction(com.rational.rose.rte.wm.models.metaModel.classes.IFunction item, MetaModelItemTaggedText taggedText, WmAspPageCodeWriter codeWriter) : base(item, taggedText, codeWriter) {}

        public override void itemDeleted()
        {
            TextTag tagItem;
            // When shouldDelete() is true, all text under the item's Item tag is replaced by an
            // empty string. Otherwise the text stays and each of its lines is commented out.
            if (shouldDelete())
            {
                /* This is not the first file to delete this item.
                 * Replacing the item tag with an empty string will
                 * remove the entire function.
                 */
                tagItem = m_taggedText.getTag(m_item, "Item");
                 tagItem.StartPosition.deepClone();
                /* Remove the text for the function. */
                m_taggedText.replaceItemString(m_item, "Item", "");
            }
            else
            {
                /* First time writing code for this item.
                 * Comment out each line of the function text
                 * with a vbComment (').
                 */
                tagItem = m_taggedText.getTag(m_item, "Item");

                // A line break and then the delete prefix are inserted at the tag's start; both
                // calls use pos and ignore the returned position.
                TextPosition pos = m_taggedText.gotoStartOfTag(tagItem);

                    m_taggedText.insertTextAt(pos, "\r\n");
                    m_taggedText.insertTextAt(pos, getBeginDeleteStringVB(m_item));

                    // Moves line by line with gotoNextLine and prefixes each line that starts
                    // before the tag's end offset. The first line that reaches or passes that
                    // offset ends the loop.
                    while (true)
                    {
                        pos = m_taggedText.gotoNextLine();
                        if (pos.Offset >= tagItem.EndPosition.Offset)
                            break;
                        m_taggedText.insertTextAt(pos, getBeginDeleteStringVB(m_item));
                    }
                // A line break is inserted one character past the end of the tag.
                TextPosition pos2 = m_taggedText.gotoEndOfTag(tagItem);
                pos2.addToOffset(1);
                m_taggedText.insertTextAt(pos2, "\r\n");
            }
        }
        public override void itemAdded() {
            /* Insert a script block at the beginning of the page if
             * there are not already one.
             */
            if (m_codeWriter.m_FirstScriptBlock == null)
            {
                // No script block exists yet, so "<%", a line break and "%>" are written at the
                // first insert position. The span from the old offset to the end of "%>" is tagged
                // FirstScriptBlock and stored on the shared page code writer, so later functions
                // reuse the same block.
                TextPosition pos = this.FirstInsertPosition;

                int offset = pos.Offset;
                pos = m_taggedText.insertTextAt(pos, "<%");
                pos = m_taggedText.insertTextAt(pos, "\r\n");
                pos = m_taggedText.insertTextAt(pos, "%>");

                /* Set the member variable for the script block. */
                m_codeWriter.m_FirstScriptBlock = m_taggedText.insertTag(offset, pos.Offset, "FirstScriptBlock");

                pos = m_taggedText.insertTextAt(pos, "\r\n");
            }

            /* Now insert the function in the first script block. */
            TextPosition p = m_codeWriter.m_FirstScriptBlock.StartPosition.deepClone();

            /* Scroll 2 chars passed the beginning of the block. */
            p.addToOffset(2);

            // The 2-character move, made on a cloned position, skips "<%", so each function starts
            // on a new line right after it. Because every function is inserted at that same point,
            // a later function ends up above the earlier ones.
            p = m_taggedText.insertTextAt(p, "\r\n");

            // For a function Foo with parameters a and b, the inserted text is "Function Foo(a,
            // b)", a line break, "End Function" and a line break.
            com.rational.rose.rte.common.models.metaModel.ItemExpression expression = constructExpression();
            p = m_taggedText.insertTextAt(p, m_tagStringFunction);
            p = m_taggedText.insertTextAt(p, expression.Expression);
            p = m_taggedText.insertTextAt(p, "\r\n");
            p = m_taggedText.insertTextAt(p, m_tagStringFunctionEnd);
            p = m_taggedText.insertTextAt(p, "\r\n");
        }
        public override com.rational.rose.rte.common.models.metaModel.ItemExpression constructExpression() {
            com.rational.rose.rte.wm.models.metaModel.classes.IFunction function = (com.rational.rose.rte.wm.models.metaModel.classes.IFunction)m_item;
            System.Text.StringBuilder expression = new System.Text.StringBuilder();
            // Build expression
            _ = function.ReturnType;
            com.rational.rose.rte.wm.models.metaModel.classes.IVisibility vis = function.Visibility;
            if (vis != null)
                _ = function.Visibility.CodeString;
            // Only the name and the parameter list make up the expression.
            string functionName = function.getName();

            expression.Append(functionName);
            expression.Append("(");
            expression.Append(constructParameterExpression());
            expression.Append(")");

            com.rational.rose.rte.common.models.metaModel.ItemExpression sb = new com.rational.rose.rte.common.models.metaModel.ItemExpression(expression.ToString());

            return sb;
        }
        private string constructParameterExpression() {
            com.rational.rose.rte.wm.models.metaModel.classes.IFunction function = (com.rational.rose.rte.wm.models.metaModel.classes.IFunction)m_item;
            System.Text.StringBuilder expression = new System.Text.StringBuilder();

            // Parameters marked deleted are dropped in a first pass, so the separator check in the
            // second loop sees only kept parameters. Filtering in one pass would leave a trailing
            // ", " whenever the last parameter is deleted.
            com.rational.rose.rte.wm.models.metaModel.classes.IParameterCollection parameters = function.AllParameters;
            com.rational.rose.rte.wm.models.metaModel.classes.IParameterCollection parameters2 = new com.rational.rose.rte.wm.models.metaModel.classes.ParameterCollection();
            while (parameters.hasMoreElements())
            {
                com.rational.rose.rte.wm.models.metaModel.classes.IParameter param = parameters.nextElement();

                if (!param.getSynchronizeState().Deleted) 
                    parameters2.addElement(param);
            }

            // Example: a, b (deleted), c gives "a, c". With no kept parameters the list is empty
            // and the signature is "Foo()".
            parameters2.resetIndex();
            while (parameters2.hasMoreElements())
            {
                /* Construct parameter */
                com.rational.rose.rte.wm.models.metaModel.classes.IParameter param = (com.rational.rose.rte.wm.models.metaModel.classes.IParameter)parameters2.nextElement();
                expression.Append(param.getName());

                if (parameters2.hasMoreElements())
                    expression.Append(", ");
            }

            return expression.ToString();
        }
    }
}
