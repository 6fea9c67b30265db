/*
 * Defines the handler for jsp:forward elements. It sets the "<jsp:forward" start token and the
 * "/>" stop token. Unlike most sibling handlers, it derives from AbstractHandler rather than
 * NullHandler.
 */
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.jsp {
    /// <summary>
    /// <b>*</b> A handler for parsing jsp forward patterns.
    /// </summary>
    public class JspForwardHandler : AbstractHandler, IJspHandler {

        // identifiers and tokens
        public const string FORWARD_START_TOKEN = "<jsp:forward";
        /// <summary>
        /// This stop token ends the self-closing form. JspParser also registers a separate
        /// JspEndForwardHandler.
        /// </summary>
        public const string FORWARD_STOP_TOKEN = "/>";
        public const string NAME = "jsp:forward";

        public override string KeyName {
            get {
                return NAME;
            }
        }

        internal JspForwardHandler(IParserCallback parserCallback) : base(parserCallback) {
            m_HandlerStartToken = FORWARD_START_TOKEN;
            m_HandlerStopToken = FORWARD_STOP_TOKEN;
        }
    }
}
