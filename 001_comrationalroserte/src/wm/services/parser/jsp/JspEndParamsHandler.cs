using System;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.jsp
{
	/// <summary>
	/// Handles jsp end params tokens: &lt;/jsp:params &gt;
	/// </summary>
	public class JspEndParamsHandler : NullHandler, IJspHandler
	{
		/// <summary>
		/// Indicates the begining and the end of an end params token.
		/// </summary>
		public const System.String END_PARAMS_START_TOKEN = "</jsp:params";
		/// <summary>
		/// The block ends at the first '&gt;' after the start token.
		/// </summary>
		public const System.String END_PARAMS_STOP_TOKEN = ">";
		
		/// <summary>
		/// Key used for this element in the token tree.
		/// </summary>
		public const System.String NAME = "jsp:paramsEnd";
		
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
		internal JspEndParamsHandler(IParserCallback parserCallback):base(parserCallback)
		{
			// The start token omits the '>' so the stop token can close it.
			m_HandlerStartToken = END_PARAMS_START_TOKEN;
			m_HandlerStopToken = END_PARAMS_STOP_TOKEN;
		}		
	}
}
