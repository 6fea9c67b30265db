using System;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.jsp
{
	/// <summary>
	/// Handles jsp end forward tokens: &lt;/jsp:forward &gt;
	/// </summary>
	public class JspEndForwardHandler : NullHandler 
	{
		
		/// <summary>
		/// Indicates the end of a forward token.
		/// </summary>
		public const System.String INCLUDE_STOP_TOKEN = ">";
		/// <summary>
		/// Unlike the stop token this is a mutable instance field, but the constructor copies its
		/// value once.
		/// </summary>
		public System.String INCLUDE_START_TOKEN = "</jsp:forward";
		
		/// <summary> Identifies this type of block.</summary>
		public const System.String NAME = "jsp:forwardEnd";
		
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
		internal JspEndForwardHandler(IParserCallback parserCallback):base(parserCallback)
		{
			// The start token has no closing '>', so the match does not depend on whitespace
			// before it.
			m_HandlerStartToken = INCLUDE_START_TOKEN;
			m_HandlerStopToken = INCLUDE_STOP_TOKEN;
		}
		
		/// <summary>
		///  Called when the forwardEnd token (&lt;/jsp:forward&gt;) is matched.  Assigns this cme to the last encountered forward token 
		///  (&lt;jsp:forward&gt;) cme.
		/// </summary>
		/// <param name="cme"> used as an end forward token</param>
		/// <param name="tokenTree"> the code/model element tree.
		/// 
		/// </param>
		public override void callSpecializedTokenTreeValidator (ICodeModelElement cme, ITokenTree tokenTree)
		{
			// We are going to need to check to see if there are nested forward
			//  tokens within this forward token.  We will match the last 
			//  forward token that we encountered in the token list.
			ICodeModelElementCollection col = tokenTree.getNonUniqueNodes("jsp:forward");
			// Only the most recent forward is checked; if it is already closed, this end tag is
			// not attached to anything.
			int numForwards = col.Count;
			if (numForwards > 0)
			{
				ICodeModelElement forward = col.elementAt(numForwards - 1);
				// An existing end tag is never overwritten.
				if (forward != null && forward.EndTag == null)
				{
					forward.EndTag = cme;
				}
			}
		}
	}
}
