namespace com.rational.rose.rte.wm.services.parser.jsp {

    /// <summary>
    /// <b>*</b> A handler for parsing the start of jsp parameters.
    /// </summary>
    public class JspStartParamsHandler : NullHandler, IJspHandler {

        // identifiers and tokens
        public const string PARAMS_START_TOKEN = "<jsp:params";
        /// <summary>
        /// Only the opening tag up to "&gt;" is one token; the param elements inside it are matched
        /// by their own handler.
        /// </summary>
        public const string PARAMS_STOP_TOKEN = ">";
        public const string NAME = "jsp:params";

        public override string KeyName {
            get {
                return NAME;
            }
        }

        /// <summary>
        /// Sets the start and stop tokens for the params element; the callback supplies the shared
        /// character buffer.
        /// </summary>
        internal JspStartParamsHandler(IParserCallback parserCallback) : base(parserCallback) {
            m_HandlerStartToken = PARAMS_START_TOKEN;
            m_HandlerStopToken = PARAMS_STOP_TOKEN;
        }
    }
}
