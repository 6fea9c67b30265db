using System;
using System.Text;
using System.Collections;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.reporting;
using com.rational.rose.rte.common.services.parser;
using com.rational.rose.rte.wm.services.parser.html.stateMachine;
using com.rational.rose.rte.wm.services.parser.jsp.stateMachine;

namespace com.rational.rose.rte.wm.services.parser.jsp
{
	/// <summary>
	/// Handles JSP declaration tokens: &lt;%! %&gt;.
	/// </summary>
	public class JspDeclarationHandler : AbstractMultipleHandler, IJspHandler
	{
		
		/// <summary>
		/// Indicates the begining of a declaration.
		/// </summary>
		public const System.String DECLARATION_START_TOKEN = "<%!";
		
		/// <summary>
		/// Indicates the end of a declaration.
		/// </summary>
		public const System.String DECLARATION_STOP_TOKEN = "%>";
		
		/// <summary> Identifies this type of block.</summary>
		public const System.String NAME = "JSPDeclarationBlock";
		
		/// <summary> Identifies this type of block.</summary>
		public const System.String FUNCTION_NAME = "JSPFunction";
		
		/// <summary>
		/// Contains the declaring method's return type.
		/// </summary>
		public const System.String DECLARATION_METHOD_RETURN_TYPE = "METHOD_RETURN_TYPE";
		
		/// <summary> 
		/// Contains the declaring method's declaration/visibility.
		/// </summary>
		public const System.String DECLARATION_METHOD_VISIBILITY = "METHOD_VISIBILITY";
		
		/// <summary>
		/// Contains the declaring method's name.
		/// </summary>
		public const System.String DECLARATION_METHOD_NAME = "METHOD_NAME";

		/// <summary> 
		/// Contains the declaring method's declaration/visibility when
		/// the declaration/visibility modifier is missing.
		/// </summary>
		public const System.String DECLARATION_METHOD_VISIBILITY_NONE = "VISIBLITY_NONE";

		/// <summary>
		/// Contains the declaring methods declaration start offset.
		/// </summary>
		public const System.String DECLARATION_METHOD_DECLARATION_START_OFFSET = "METHOD_DECL_START_OFFSET";

		/// <summary>
		/// Contains the declaring methods declaration end offset.
		/// </summary>
		public const System.String DECLARATION_METHOD_DECLARATION_END_OFFSET = "METHOD_DECL_END_OFFSET";

		/// <summary>
		/// Contains the declaring methods's body end offset.
		/// </summary>
		public const System.String DECLARATION_METHOD_BODY_END_OFFSET = "METHOD_BODY_END_OFFSET";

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
		internal JspDeclarationHandler(IParserCallback parserCallback):base(parserCallback)
		{
			// The stop token is shared with other server-page blocks, so it is the start token
			// that tells this handler apart.
			m_HandlerStartToken = DECLARATION_START_TOKEN;
			m_HandlerStopToken = DECLARATION_STOP_TOKEN;
		}
		
		/// <summary>
		/// Decoding from the input stream the declaration token.  When this
		/// function finishes parsing, the position of the IParserCallbacks
		/// ICharacterBuffer object should just after the declaration token.
		/// 
		/// Generates the token data.
		/// </summary>
		/// <returns> tokendata The token data generated from handling the
		/// declaration token.</returns>
		public override ITokenData[] handleMultiple()
		{
			ICharacterBuffer vCharBuffer = m_ParserCallback.CurrentCharacterBuffer;
			
			// Start the tag data.
			StringBuilder vTokenBuffer = new StringBuilder();
			ArrayList vAllTokenData = new ArrayList(10);
			ITokenData vStartTokenData = new TokenData();
			
			// The start of the tag needs to be the offset of greater than
			// sign of the token (<%!).  It is currently the offset of
			// the question mark.
			int vIndex = vCharBuffer.Index - m_HandlerStartToken.Length;
			// With the start token's length subtracted, "<%!" read up to index 10 gives a start
			// offset of 7, the '<'.
			vStartTokenData.StartTagOffset = vIndex;
			vStartTokenData.StartTagLineColumn = vCharBuffer.getLineColumn(vIndex);
			// Add detail for each method in this declaration block.  Specifically 
			// each java method decl.  Actually, each method decl is added to vAllTokenData.
			do 
			{
			}
			while (parseUntilSemicolon(vAllTokenData)); 

			// Build the end token data.
			ITokenData vEndTokenData = vStartTokenData;
			
			// The end token needs to be the last char in the data block plus one
			// which happens to be the semicolon or > character in the token %>.
			vIndex = vCharBuffer.Index - 1;
			vEndTokenData.EndTagOffset = vIndex;
			vEndTokenData.EndTagLineColumn = vCharBuffer.getLineColumn(vIndex);

			// Build and fill the return array.
			ITokenData[] vToReturn = new ITokenData[vAllTokenData.Count + 1];
			
			// Add the beginning declaration block data.
			vToReturn[0] = vStartTokenData;
			
			// Put the Java method decls on the array.
			for (int i = 1; i < vAllTokenData.Count + 1; i++)
				vToReturn[i] = (ITokenData)vAllTokenData[i-1];
		
			// Return all Java method decls.
			return vToReturn;
		}
	
		/// <summary>
		/// Stores all the data supplies by the return value of
		/// handleMultiple in the CodeModelElement vertex of the 
		/// TokenTree so the ModelBuilder can use it.
		/// </summary>
		/// <param name="tokenTree"> 
		/// The token tree.
		/// </param>
		/// <param name="tokenData">
		/// The return value from handleMultiple.
		/// </param>
		public override void addMultipleToTokenTree(ITokenTree tokenTree, ITokenData[] tokenData) 
		{
			// Only entries carrying a method name become children; any others are dropped.
			ICodeModelElement vDeclSection = new CodeModelElement(KeyName, tokenData[0]);
			for (int i = 1; i < tokenData.Length; i++) 
			{
				ITokenData vCurrToken = tokenData[i];
				ICodeModelElement vMethodDecl = null;
				if (vCurrToken.containsKey(DECLARATION_METHOD_NAME)) 
				{
					// Method decl.
					vMethodDecl = new CodeModelElement(FUNCTION_NAME, vCurrToken);
					vMethodDecl.addParent(vDeclSection);
					vDeclSection.addChild(vMethodDecl);
				}				
			}
			// Non-unique because a page may hold many declaration blocks.
			tokenTree.addNonUniqueNode(vDeclSection);
		}
	    
		/// <summary>
		/// 
		/// This method will parse until it finds a semi colon or a ';', indicating that
		/// we are done or it will parse until it does not find it, indicating
		/// that it is not valid.
		/// 
		/// This function implements a state machine that is responsible for
		/// correctly parsing the two to three word java function
		/// declarations that the JDBcleaner feature needs.
		/// 
		/// NOTE: First assumption is correct: ensures that a method decl
		/// can be handled.
		/// </summary>
		/// <returns> boolean Returns false to stop parsing.</returns>
		private bool parseUntilSemicolon (ArrayList vAllTokenData)
		{
			// Returns true after one complete declaration, false on "%>" or end of input, and
			// throws on malformed input.
			IReportingFacade vReportingFacade = WebModelerFactory.Instance.ReportingFacade;
			ICharacterBuffer vCharBuffer = m_ParserCallback.CurrentCharacterBuffer;
			// Make sure there is no leading whitespace.
			chewWhiteSpace();
			int vTempDeclStartOffset = vCharBuffer.Index;
			int vTempDeclEndOffset = -1;
			int vTempBodyEndOffset = -1;
			ArrayList vIdentifiers = new ArrayList(10);
			ArrayList vArgumentTypes = new ArrayList(10);
			ArrayList vArgumentNames = new ArrayList(10);
			IStateMachine vStateMachine = JavaFunctionStateMachineBuilder.StateMachine;
			StringBuilder vTokenBuffer = new StringBuilder();
			// Starts as a blank (code 32) so the first character can never complete "%>".
			char vPreviousChar = (char)32;
			// Read the char buffer.
			while (vCharBuffer.hasMoreCharacters())
			{
				char vCurrentChar = vCharBuffer.NextCharacter;
				// The check runs before the machine sees '>', so the closing "%>" is never
				// submitted.
				if (vPreviousChar == '%' && vCurrentChar == '>') 
				{
					return false;
				}
				vPreviousChar = vCurrentChar;
				IState vPreviousState = vStateMachine.CurrentState;
				IState vCurrentState = null;
				vTokenBuffer.Append(vCurrentChar);
				try
				{
					IState vNextState = vStateMachine.submitInput(vCurrentChar);
					if (vNextState != null)
					{
						// From here on vCurrentState holds the state before this character and
						// vPreviousState the state after it; the names are swapped.
						vCurrentState = vPreviousState;
						vPreviousState = vNextState;
						if (vPreviousState != vCurrentState)
						{
							// We need to know when to remember what we have so far and start
							// a new token.
							if (vCurrentState is State_Looking_End_Comment)
							{
								vTokenBuffer = new StringBuilder();
							}
							else if (vPreviousState is State_Looking_Identifier)
							{
								// Drops the last character, the whitespace or delimiter that
								// caused the transition; "void " becomes "void".
								vIdentifiers.Add(vTokenBuffer.ToString().Substring(0, ( (vTokenBuffer.ToString().Length - 1) - (0)) + 0));
								vTokenBuffer = new StringBuilder();
							}
							else if (vPreviousState is State_Possible_Comment)
							{
								if (vCurrentState is State_Parsing_Argument_Name)
								{
									vArgumentNames.Add(vTokenBuffer.ToString().Substring(0, ((vTokenBuffer.ToString().Length - 1) - (0)) + 0));
								}
								else if (vCurrentState is State_Parsing_Argument_Type)
								{
									vArgumentTypes.Add(vTokenBuffer.ToString().Substring(0, ((vTokenBuffer.ToString().Length - 1) - (0)) + 0));
								}
								else if (vCurrentState is State_Parsing_Identifier)
								{
									vIdentifiers.Add(vTokenBuffer.ToString().Substring(0, ((vTokenBuffer.ToString().Length - 1) - (0)) + 0));
								}
								vTokenBuffer = new StringBuilder();
							}
							else if (vPreviousState is State_Looking_Argument_Type)
							{
								if (vCurrentState is State_Parsing_Identifier)
								{
									vIdentifiers.Add(vTokenBuffer.ToString().Substring(0, ((vTokenBuffer.ToString().Length - 1) - (0)) + 0));
								}
								else if (vCurrentState is State_Parsing_Argument_Name)
								{
									vArgumentNames.Add(vTokenBuffer.ToString().Substring(0, ((vTokenBuffer.ToString().Length - 1) - (0)) + 0));
								}
								vTokenBuffer = new StringBuilder();
							}
							else if (vPreviousState is State_Looking_Argument_Name)
							{
								vArgumentTypes.Add(vTokenBuffer.ToString().Substring(0, ((vTokenBuffer.ToString().Length - 1) - (0)) + 0));
								vTokenBuffer = new StringBuilder();
							}
							else if (vPreviousState is State_Looking_Comma)
							{
								vArgumentNames.Add(vTokenBuffer.ToString().Substring(0, ((vTokenBuffer.ToString().Length - 1) - (0)) + 0));
								vTokenBuffer = new StringBuilder();
							}
							else if (vPreviousState is State_Parsing_Argument_Type || vPreviousState is State_Parsing_Identifier)
							{
								// Restart the buffer with just the character that began the next
								// token.
								vTokenBuffer = new StringBuilder();
								vTokenBuffer.Append(vCurrentChar);
							}
							else if (vPreviousState is State_Is_Function_Parse_Until_End)
							{
								// Index is one past the ')' that completed the signature, so this
								// offset points at that ')'.
								vTempDeclEndOffset = vCharBuffer.Index - 1;
								if (vCurrentState is State_Parsing_Argument_Name)
								{
									vArgumentNames.Add(vTokenBuffer.ToString().Substring(0, ((vTokenBuffer.ToString().Length - 1) - (0)) + 0));
								}
								vTokenBuffer = new StringBuilder();
							}
							
							// Remember, there are completion states for both a method
							// and an escape block, so we have to check for the method.
							else if (vPreviousState is State_Complete_Is_Function)
							{
								// Remember the body end offset.
								vTempBodyEndOffset = vCharBuffer.Index - 1;

								ITokenData vToken = new TokenData();
								if (validateFunction(vIdentifiers, vArgumentTypes, vArgumentNames, vTempDeclStartOffset, vTempDeclEndOffset, vTempBodyEndOffset, vToken))
								{
									vAllTokenData.Add(vToken);
								}
								else
								{
									// A method with the wrong number of identifiers or unmatched
									// arguments stops the whole block.
									throw new MalformedTokenException(NAME, vCharBuffer.getLineColumn(vTempDeclStartOffset).m_Line);
								}
								vReportingFacade.reportNonLocalizedDebugStatus(this, "Parser parsed a method on line " + vCharBuffer.getLineColumn(vTempDeclStartOffset).m_Line.ToString());
								return true;
							}
							else if (vPreviousState is State_Complete_Not_Function)
							{
								vReportingFacade.reportNonLocalizedDebugStatus(this, "Parser parsed a NON-method on line " + vCharBuffer.getLineColumn(vTempDeclStartOffset).m_Line.ToString());
								return true;
							}
						}
					}
				}
				catch (IllegalInputException)
				{
					// The line reported is the start of the declaration, not the character that
					// failed.
					throw new MalformedTokenException(NAME, vCharBuffer.getLineColumn(vTempDeclStartOffset).m_Line);
				}
				catch (_IllegalStateException)
				{
					throw new MalformedTokenException(NAME, vCharBuffer.getLineColumn(vTempDeclStartOffset).m_Line);
				}
			}
			return false;
		}
		
		/// <summary>
		/// Checks to see if it is a valid function decl. Sets attributes in
		/// TokenData object if it is.
		/// 
		/// </summary>
		/// <param name="identifiers">
		/// 
		/// </param>
		/// <param name="argumentTypes">
		/// 
		/// </param>
		/// <param name="argumentNames">
		/// 
		/// </param>
		/// <param name="declStartOffset">
		/// 
		/// </param>
		/// <param name="declEndOffset">
		/// 
		/// </param>
		/// <param name="tokenData">
		/// If it is a valid function it adds some attributes to this TokenData object.
		/// </param>
		/// <returns> 
		/// true if it is a valid function.  The token data will contain the attributes.
		/// false if it is not a valid function
		/// </returns>
		private bool validateFunction (ArrayList identifiers, ArrayList argumentTypes, ArrayList argumentNames, int declStartOffset, int declEndOffset, int bodyEndOffset, ITokenData tokenData)
		{
			// Only "visibility type name" (3) or "type name" (2) are accepted; "public static void
			// f" (4) fails.
			int vNumIdentifiers = identifiers.Count;
			if (vNumIdentifiers > 3 || vNumIdentifiers < 2)
			{
				return false;
			}
			if (vNumIdentifiers == 3)
			{
				tokenData.addValue(DECLARATION_METHOD_VISIBILITY, (System.String) identifiers[0]);
				tokenData.addValue(DECLARATION_METHOD_RETURN_TYPE, (System.String) identifiers[1]);
				tokenData.addValue(DECLARATION_METHOD_NAME, (System.String) identifiers[2]);
			}
			else
			// 2
			{
				tokenData.addValue(DECLARATION_METHOD_VISIBILITY, DECLARATION_METHOD_VISIBILITY_NONE);
				tokenData.addValue(DECLARATION_METHOD_RETURN_TYPE, (System.String) identifiers[0]);
				tokenData.addValue(DECLARATION_METHOD_NAME, (System.String) identifiers[1]);
			}
			// The offsets are written before the argument check, so on a false return the token
			// already holds partial values; the caller then discards it.
			tokenData.addValue(DECLARATION_METHOD_DECLARATION_START_OFFSET, declStartOffset.ToString());
			tokenData.addValue(DECLARATION_METHOD_DECLARATION_END_OFFSET, declEndOffset.ToString());
			tokenData.addValue(DECLARATION_METHOD_BODY_END_OFFSET, bodyEndOffset.ToString());

			if (argumentTypes.Count != argumentNames.Count)
			{
				return false;
			}

			// Leverage the hashtable by categorizing
			// argument type as a key and argument name as the value.
			for (int i = 0; i < argumentTypes.Count; i++)
			{
				// Argument types are keys, so two arguments of the same type share one key; how
				// the token data handles that is left to it.
				tokenData.addValue((System.String) argumentTypes[i], (System.String) argumentNames[i]);
			}
			return true;
		}
	}
}
