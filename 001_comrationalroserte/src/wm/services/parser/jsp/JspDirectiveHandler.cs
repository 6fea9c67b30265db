using System;
using System.Collections;
using System.Text;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser.jsp
{
	/// <summary>
	/// Handles JSP direcive tokens: &lt;%@ %&gt;
	/// </summary>
	public class JspDirectiveHandler : AbstractHandler, IJspHandler
	{
		
		/// <summary>
		/// Indicates the begining of a directive.
		/// </summary>
		public const System.String DIRECTIVE_START_TOKEN = "<%@";
		
		/// <summary>
		/// Indicates the end of a directive.
		/// </summary>
		public const System.String DIRECTIVE_STOP_TOKEN = "%>";
		
		/// <summary> Identifies this type of block.</summary>
		public const System.String NAME = "JSPDirectiveBlock";
		
		/// <summary> The type of directive: "Page", "Include" or "Taglib".</summary>
		public const System.String DIRECTIVE_TYPE = "@TOKEN_TYPE@";
		
		/// <summary> Directive type we are supposed to care about.</summary>
		public const System.String DIRECTIVE_PAGE = "Page";
		
		/// <summary> Directive type we are supposed to care about.</summary>
		public const System.String DIRECTIVE_INCLUDE = "Include";
		
		/// <summary>
		/// Directive type that is currently not handled.
		/// </summary>
		public const System.String DIRECTIVE_TAGLIB = "Taglib";
		
		/// <summary> 
		/// Handlers that we are supposed to be managing but are currently not.
		/// </summary>
		private ArrayList m_Handlers;
		private void InitBlock ()
		{
			// Nothing in this file adds to or reads this list.
			m_Handlers = new ArrayList(10);
		}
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
		/// Does nothing but pass to the AbstractHandler and initialize our class date.
		/// </summary>
		internal JspDirectiveHandler(IParserCallback parserCallback):base(parserCallback)
		{
			InitBlock();
			m_HandlerStartToken = DIRECTIVE_START_TOKEN;
			m_HandlerStopToken = DIRECTIVE_STOP_TOKEN;
		}
		
		/// <summary>
		/// Now parses the type out and decides whether or not we should
		/// do anything with it.
		/// 
		/// Decoding from the input stream the directive token.  When this
		/// function finishes parsing, the position of the IParserCallbacks
		/// ICharacterBuffer object should just after the directive token.
		/// 
		/// Generates the token data.
		/// </summary>
		/// <returns> tokendata The token data generated from handling the
		/// directive token.</returns>
		public override ITokenData handle()
		{
			ICharacterBuffer vCharBuffer = m_ParserCallback.CurrentCharacterBuffer;
			StringBuilder vTokenBuffer = new StringBuilder();
			ITokenData vTokenData = new TokenData();
			// Points at the '<' of "<%@", as in the declaration handler.
			int vIndex = vCharBuffer.Index - m_HandlerStartToken.Length;
			bool vParsingDirectiveType = true;
			bool vStillLookingForType = true;
			while (vCharBuffer.hasMoreCharacters())
			{
				char vChar = vCharBuffer.NextCharacter;
				// Blanks are skipped only before the first word; tabs and newlines are not treated
				// as blanks here.
				if (vParsingDirectiveType && vChar == ' ')
				{
					// Skip leading blanks.
				}
				else
				{
					if ((!vParsingDirectiveType) && (vChar == ' '))
					{
						vStillLookingForType = false;
					}
					else if (vParsingDirectiveType && (vChar != ' '))
					{
						vParsingDirectiveType = false;
					}
					vTokenBuffer.Append(vChar);
					if (vStillLookingForType)
					{
						// A case-insensitive substring test, so "page" or "PAGE" match, and a
						// longer word containing the text also matches.
						if (vTokenBuffer.ToString().ToUpper().IndexOf(DIRECTIVE_PAGE.ToUpper()) >= 0)
						{
							// We know it's the page type of directive.
							vTokenData = base.handle();
							vTokenData.addValue(DIRECTIVE_TYPE, DIRECTIVE_PAGE);
							vTokenData.StartTagOffset = vIndex;
							vTokenData.StartTagLineColumn = vCharBuffer.getLineColumn(vIndex);
							return vTokenData;
						}
						else if (vTokenBuffer.ToString().ToUpper().IndexOf(DIRECTIVE_INCLUDE.ToUpper()) >= 0)
						{
							vTokenData = base.handle();
							vTokenData.addValue(DIRECTIVE_TYPE, DIRECTIVE_INCLUDE);
							vTokenData.StartTagOffset = vIndex;
							vTokenData.StartTagLineColumn = vCharBuffer.getLineColumn(vIndex);
							return vTokenData;
						}
					}
					// Reaching "%>" without a known type yields empty token data, which
					// addToTokenTree then skips.
					if (vTokenBuffer.ToString().ToUpper().IndexOf(m_HandlerStopToken.ToUpper()) >= 0)
					{
						// We know that it's not the type that we are
						//  interested in and the token is done.  This
						//  would indecate an un-supported handler type.
						return new TokenData();
					}
				}
			}
			// vTokenData is still the new empty instance here, so its line comes from a default
			// start position.
			throw new EndOfFileWhileParsingException(KeyName, vTokenData.StartTagLineColumn.m_Line);
		}
		
		/// <summary>
		/// <code>addToTokenTree</code> Stores all the data supplies by the return
		/// value of handle in the CodeModelElement vertex of the TokenTree so the
		/// ModelBuilder can use it.
		/// </summary>
		/// <param name="tokenTree"> The token tree</param>
		/// <param name="tokenData"> The return value from handle </param>
		public override void addToTokenTree(ITokenTree tokenTree, ITokenData tokenData)
		{
			// Empty data means an unsupported directive such as taglib; it is left out of the
			// tree.
			if (tokenData.Keys.Length > 0)
			{
				base.addToTokenTree(tokenTree, tokenData);
			}
		}
	}
}
