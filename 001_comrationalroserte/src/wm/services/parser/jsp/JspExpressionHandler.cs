/*
 * Defines the handler for JSP expression blocks. It only sets the "<%=" start token and the "%>"
 * stop token. All other behaviour is inherited from NullHandler.
 */
namespace com.rational.rose.rte.wm.services.parser.jsp {

    /// <summary>
    /// <b>*</b> A handler for parsing jsp expressions
    /// </summary>
    public class JspExpressionHandler : NullHandler, IJspHandler {

        // identifiers and tokens
        public const string EXPRESSION_START_TOKEN = "<%=";
        public const string EXPRESSION_STOP_TOKEN = "%>";
        /// <summary>
        /// KeyName returns this string, and JspParser puts it in its "Parser parsed ... token"
        /// debug message.
        /// </summary>
        public const string NAME = "JSPExpressionBlock";

        public override string KeyName {
            get {
                return NAME;
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly, such as JspParser, can
        /// create and register the handler.
        /// </summary>
        internal JspExpressionHandler(IParserCallback parserCallback) : base(parserCallback) {
            m_HandlerStartToken = EXPRESSION_START_TOKEN;
            m_HandlerStopToken = EXPRESSION_STOP_TOKEN;
        }
    }
}
