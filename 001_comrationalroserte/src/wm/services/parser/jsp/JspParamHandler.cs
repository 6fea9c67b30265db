/*
 * Defines the handler for jsp:param elements. It sets the "<jsp:param" start token and the "/>"
 * stop token. Candidate matching goes through the base class's whitespace peek-ahead check.
 */
namespace com.rational.rose.rte.wm.services.parser.jsp {

    /// <summary>
    /// <b>*</b> A handler for parsing jsp parameter elements.
    /// </summary>
    public class JspParamHandler : NullHandler, IJspHandler {

        // identifiers and tokens
        public const string PARAM_START_TOKEN = "<jsp:param";
        public const string PARAM_STOP_TOKEN = "/>";
        public const string NAME = "jsp:param";

        public override string KeyName {
            get {
                return NAME;
            }
        }

        internal JspParamHandler(IParserCallback parserCallback) : base(parserCallback) {
            m_HandlerStartToken = PARAM_START_TOKEN;
            m_HandlerStopToken = PARAM_STOP_TOKEN;
        }

        /// <summary>
        /// "&lt;jsp:param" is a prefix of "&lt;jsp:params", which is JspStartParamsHandler's start
        /// token. For that reason this override uses canHandleWithPeekAheadForWhiteSpace instead of
        /// the default canHandle.
        /// </summary>
        public override bool canHandle(string candidate) {
            return base.canHandleWithPeekAheadForWhiteSpace(candidate);
        }
    }
}
