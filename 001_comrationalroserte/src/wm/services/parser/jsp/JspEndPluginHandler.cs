using System;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.jsp
{
	/// <summary>
	/// Handles jsp end plugin tokens: &lt;/jsp:plugin &gt; 
	/// </summary>
	public class JspEndPluginHandler : NullHandler 
	{
		
		/// <summary>
		/// indicates the begining of a plugin token
		/// </summary>
		public const System.String PLUGIN_START_TOKEN = "</jsp:plugin";
		
		/// <summary>
		/// indicates the end of a plugin token
		/// </summary>
		public const System.String PLUGIN_STOP_TOKEN = ">";
		
		/// <summary> Identifies this type of block.</summary>
		public const System.String NAME = "jsp:pluginEnd";
		
		/// <summary>
		/// <code>KeyName</code> identifies what kind of token we are parsing.
		/// </summary>
		/// <returns>String The token type.</returns>
		public override System.String KeyName
		{
			
			get
			{
				return NAME;
			}
			
		}
		
		/// <summary> 
		/// 
		/// Protected constructor to prevent instantiation outside this package.
		/// </summary>
		internal JspEndPluginHandler(IParserCallback parserCallback):base(parserCallback)
		{
			// The null handler only skips from "</jsp:plugin" to the first '>'; nothing is paired
			// with an opening tag.
			m_HandlerStartToken = PLUGIN_START_TOKEN;
			m_HandlerStopToken = PLUGIN_STOP_TOKEN;
		}
	}
}
