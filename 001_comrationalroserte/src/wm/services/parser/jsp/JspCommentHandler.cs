using System;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.reporting;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.jsp
{
	/// <summary>
	/// Handles JSP comment tokens: &lt;%--  %&gt; 
	/// </summary>
	public class JspCommentHandler : NullHandler, IJspHandler
	{
		
		/// <summary>
		/// Indicates the begining of a comment.
		/// </summary>
		public const System.String COMMENT_START_TOKEN = "<%--";
		
		/// <summary>
		/// Indicates the end of a comment.
		/// </summary>
		public const System.String COMMENT_STOP_TOKEN = "--%>";
		
		/// <summary> Identifies this type of block.</summary>
		public const System.String NAME = "JSPCommentBlock";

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
		internal JspCommentHandler(IParserCallback parserCallback):base(parserCallback)
		{
			// The null handler only needs these markers to skip the block between them.
			m_HandlerStartToken = COMMENT_START_TOKEN;
			m_HandlerStopToken = COMMENT_STOP_TOKEN;
		}
	}
}
