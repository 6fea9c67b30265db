using System;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.jsp
{
	/// <summary>
	/// Handles jsp include tokens: &lt;jsp:include &gt; 
	/// This one deals with those end include tokens
	/// </summary>
	public class JspEndIncludeHandler : NullHandler 
	{
		
		/// <summary>
		/// Indicates the end of an end include token.
		/// </summary>
		public const System.String INCLUDE_STOP_TOKEN = ">";
		/// <summary>
		/// Unlike the stop token this is a mutable instance field, but the constructor copies its
		/// value once.
		/// </summary>
		public System.String INCLUDE_START_TOKEN = "</jsp:include";
		
		/// <summary> Identifies this type of block.</summary>
		public const System.String NAME = "jsp:includeEnd";
		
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
		internal JspEndIncludeHandler(IParserCallback parserCallback):base(parserCallback)
		{
			m_HandlerStartToken = INCLUDE_START_TOKEN;
			m_HandlerStopToken = INCLUDE_STOP_TOKEN;
		}
		
		/// <summary>
		/// Called when the end include token (e.g. &lt;/jsp:include&gt;) is matched.  
		/// Assigns this cme to the last encountered include token (&lt;jsp:include&gt;) cme.
		/// </summary>
		/// <param name="tokenTree">the token tree</param>
		/// <param name="cme">used as an end include token</param>
		public override void callSpecializedTokenTreeValidator (ICodeModelElement cme, ITokenTree tokenTree)
		{
			// We are going to need to check to see if there are nested include
			//  tokens within this include token.  We will match the last 
			//  include token that we encountered in the token list.
			ICodeModelElementCollection col = tokenTree.getNonUniqueNodes("jsp:include");
			// Only the most recent include is checked; if it is already closed, this end tag is
			// left unattached.
			int numIncludes = col.Count;
			if (numIncludes > 0)
			{
				ICodeModelElement include = col.elementAt(numIncludes - 1);
				// An existing end tag is never overwritten.
				if (include != null && include.EndTag == null)
				{
					include.EndTag = cme;
				}
			}
		}
	}
}
