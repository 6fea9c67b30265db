/*
 * Handles the "</jsp:useBean" closing tag. Its validator links the closing tag's token-tree
 * element to the most recent "jsp:useBean" node, but only if that node has no end tag yet.
 */
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.jsp {

    /// <summary>
    /// <b>*</b> A handler for parsing jsp use bean elements.
    /// </summary>
    public class JspUseBeanEndHandler : NullHandler, IJspHandler {

        // identifiers and tokens
        public const string USE_BEAN_END_START_TOKEN = "</jsp:useBean";
        public const string USE_BEAN_END_STOP_TOKEN = ">";
        public const string NAME = "jsp:useBeanEnd";

        public override string KeyName {
            get {
                return NAME;
            }
        }

        internal JspUseBeanEndHandler(IParserCallback parserCallback) : base(parserCallback) {
            m_HandlerStartToken = USE_BEAN_END_START_TOKEN;
            m_HandlerStopToken = USE_BEAN_END_STOP_TOKEN;
        }

        /// <summary>
        /// Only the last "jsp:useBean" node is checked. With two nodes, where the first is closed
        /// and the second is open, the second gets this tag. If the last node is already closed,
        /// nothing is attached, even when an earlier node is still open. With no nodes, nothing
        /// happens.
        /// </summary>
        public override void callSpecializedTokenTreeValidator(ICodeModelElement cme, ITokenTree tokenTree) {
            // attach end tag to lastest unclosed jsp:useBean element in token tree
            ICodeModelElementCollection elements = tokenTree.getNonUniqueNodes("jsp:useBean");
            int numElements = elements.Count;
            if (numElements > 0) {
                ICodeModelElement element = elements.elementAt(numElements - 1);
                if (element != null && element.EndTag == null) element.EndTag = cme;
            }
        }
    }
}
