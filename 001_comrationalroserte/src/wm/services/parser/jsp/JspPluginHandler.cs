/*
 * Defines the handler for jsp:plugin elements. It sets the "<jsp:plugin" start token and the ">"
 * stop token, so it covers only the opening tag.
 */
namespace com.rational.rose.rte.wm.services.parser.jsp {

    /// <summary>
    /// <b>*</b> A handler for parsing jsp plugin elements.
    /// </summary>
    public class JspPluginHandler : NullHandler, IJspHandler {

        // identifiers and tokens
        public const string PLUGIN_START_TOKEN = "<jsp:plugin";
        /// <summary>
        /// The closing tag belongs to JspEndPluginHandler, which JspParser registers separately.
        /// </summary>
        public const string PLUGIN_STOP_TOKEN = ">";
        /// <summary>
        /// Unlike most sibling keys, this name is not the tag name.
        /// </summary>
        public const string NAME = "JSPPlugIn";

        public override string KeyName {
            get {
                return NAME;
            }
        }

        internal JspPluginHandler(IParserCallback parserCallback) : base(parserCallback) {
            m_HandlerStartToken = PLUGIN_START_TOKEN;
            m_HandlerStopToken = PLUGIN_STOP_TOKEN;
        }
    }
}
