/*
 * Defines the handler for JSP script blocks delimited by "<%" and "%>". It overrides candidate
 * matching to use the base class's whitespace peek-ahead check.
 */
namespace com.rational.rose.rte.wm.services.parser.jsp {

    /// <summary>
    /// <b>*</b> A handler for parsing jsp scripts
    /// </summary>
    public class JspScriptHandler : NullHandler, IJspHandler {

        // identifiers and tokens
        public const string SCRIPT_START_TOKEN = "<%";
        public const string SCRIPT_STOP_TOKEN = "%>";
        public const string NAME = "JSPScriptBlock";

        public override string KeyName {
            get {
                return NAME;
            }
        }

        internal JspScriptHandler(IParserCallback parserCallback) : base(parserCallback) {
            m_HandlerStartToken = SCRIPT_START_TOKEN;
            m_HandlerStopToken = SCRIPT_STOP_TOKEN;
        }

        /// <summary>
        /// "&lt;%" is a prefix of the expression handler's "&lt;%=" token. This override uses
        /// canHandleWithPeekAheadForWhiteSpace rather than plain prefix matching.
        /// </summary>
        public override bool canHandle(string candidate) {
            return base.canHandleWithPeekAheadForWhiteSpace(candidate);
        }
    }
}
