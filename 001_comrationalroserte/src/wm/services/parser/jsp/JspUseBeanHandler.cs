/*
 * Defines the handler for opening jsp:useBean tags. It sets the "<jsp:useBean" start token and the
 * ">" stop token, and derives from AbstractHandler.
 */
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.jsp {

    /// <summary>
    /// <b>*</b> A handler for parsing jsp use bean elements.
    /// </summary>
    public class JspUseBeanHandler : AbstractHandler, IJspHandler {

        // identifiers and tokens
        public const string USE_BEAN_START_TOKEN = "<jsp:useBean";
        public const string USE_BEAN_STOP_TOKEN = ">";
        /// <summary>
        /// JspUseBeanEndHandler looks up this exact name through getNonUniqueNodes to pair closing
        /// tags. Changing it would stop end tags from being attached.
        /// </summary>
        public const string NAME = "jsp:useBean";

        public override string KeyName {
            get {
                return NAME;
            }
        }

        internal JspUseBeanHandler(IParserCallback parserCallback) : base(parserCallback) {
            m_HandlerStartToken = USE_BEAN_START_TOKEN;
            m_HandlerStopToken = USE_BEAN_STOP_TOKEN;
        }
    }
}
