/*
 * Defines the handler for jsp:include elements. It sets the "<jsp:include" start token and the
 * "/>" stop token. It derives from AbstractHandler, not NullHandler.
 */
namespace com.rational.rose.rte.wm.services.parser.jsp {

    /// <summary>
    /// <b>*</b> A handler for parsing jsp include elements.
    /// </summary>
    public class JspIncludeHandler : AbstractHandler, IJspHandler {

        // identifiers and tokens
        public const string INCLUDE_START_TOKEN = "<jsp:include";
        /// <summary>
        /// JspParser also registers a separate JspEndIncludeHandler next to this one.
        /// </summary>
        public const string INCLUDE_STOP_TOKEN = "/>";
        public const string NAME = "jsp:include";

        public override string KeyName {
            get {
                return NAME;
            }
        }

        internal JspIncludeHandler(IParserCallback parserCallback) : base(parserCallback) {
            m_HandlerStartToken = INCLUDE_START_TOKEN;
            m_HandlerStopToken = INCLUDE_STOP_TOKEN;
        }
    }
}
