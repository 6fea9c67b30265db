/*
 * Defines the handler for jsp:getProperty elements. It sets the "<jsp:getProperty" start token and
 * the "/>" stop token. It inherits everything else from NullHandler.
 */
namespace com.rational.rose.rte.wm.services.parser.jsp {

    /// <summary>
    /// <b>*</b> A handler for parsing jsp getProperty elements.
    /// </summary>
    public class JspGetPropertyHandler : NullHandler, IJspHandler {

        // identifiers and tokens
        public const string GET_PROPERTY_START_TOKEN = "<jsp:getProperty";
        public const string GET_PROPERTY_STOP_TOKEN = "/>";
        /// <summary>
        /// The key equals the tag name itself, and it shows up in JspParser's debug output.
        /// </summary>
        public const string NAME = "jsp:getProperty";

        public override string KeyName {
            get {
                return NAME;
            }
        }

        internal JspGetPropertyHandler(IParserCallback parserCallback) : base(parserCallback) {
            m_HandlerStartToken = GET_PROPERTY_START_TOKEN;
            m_HandlerStopToken = GET_PROPERTY_STOP_TOKEN;
        }
    }
}
