/*
 * Defines the handler for jsp:setProperty elements. It sets the "<jsp:setProperty" start token and
 * the "/>" stop token. It inherits everything else from NullHandler.
 */
namespace com.rational.rose.rte.wm.services.parser.jsp {

    /// <summary>
    /// <b>*</b> A handler for parsing jsp set property elements.
    /// </summary>
    public class JspSetPropertyHandler : NullHandler, IJspHandler {

        // identifiers and tokens
        public const string SET_PROPERTY_START_TOKEN = "<jsp:setProperty";
        public const string SET_PROPERTY_STOP_TOKEN = "/>";
        /// <summary>
        /// The key equals the tag name, and JspParser's debug message reports it.
        /// </summary>
        public const string NAME = "jsp:setProperty";

        public override string KeyName {
            get {
                return NAME;
            }
        }

        internal JspSetPropertyHandler(IParserCallback parserCallback) : base(parserCallback) {
            m_HandlerStartToken = SET_PROPERTY_START_TOKEN;
            m_HandlerStopToken = SET_PROPERTY_STOP_TOKEN;
        }
    }
}
