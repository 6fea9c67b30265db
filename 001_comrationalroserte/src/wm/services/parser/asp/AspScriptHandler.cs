/*
 * Finds classic ASP script blocks between "<%" and "%>" and records the Set, Response.Redirect and
 * Function/Sub statements inside them as tokens. handleMultiple scans a block line by line and
 * compares each line's leading text with these keywords. On a match it passes the shared character
 * buffer to handleSet, handleResponse or handleOperation. Each of these drives a state machine
 * over the following characters and returns a token or null. A sub-handler signals the main loop
 * through the two flag fields when it consumes the script end or a line feed, and
 * addMultipleToTokenTree turns the resulting array into a block element with one child per
 * recognised statement.
 */
namespace com.rational.rose.rte.wm.services.parser.asp{
	using System;
	using System.Text;
	using System.Collections;
	using com.rational.rose.rte.common;
	using com.rational.rose.rte.common.models.storage;
	using com.rational.rose.rte.common.services.parser;
	using com.rational.rose.rte.common.fileSystem;
	using com.rational.rose.rte.common.reporting;
	using com.rational.rose.rte.wm.constants;
	using com.rational.rose.rte.wm.services.parser.asp.stateMachine;
	using com.rational.rose.rte.wm.services.parser.html.stateMachine;
	using com.rational.rose.rte.wm.services.parser.jsp.stateMachine;
	using com.rational.rose.rte.common.utility;
	
public class AspScriptHandler : AbstractMultipleHandler,IAspHandler
{
	/// <summary>
	/// The value is NAME. It names the block element built in addMultipleToTokenTree and is passed
	/// to the exceptions thrown at block level.
	/// </summary>
	override public System.String KeyName
	{
		get
		{
			return AspScriptHandler.NAME;
		}
		
	}
	public const System.String SCRIPT_START_TOKEN = "<%";
	public const System.String SCRIPT_STOP_TOKEN = "%>";
	public const System.String NAME = "ASPScriptBlock";
	public const System.String REDIRECT_NAME = "Redirect";
	public const System.String SET_NAME = "Set";
	public const System.String FUNCTION_NAME = "Function";
	public const System.String ARGUMENT_NAME = "Argument";
	/// <summary>
	/// This is the longest keyword compared per line. Once a line's collected text is longer than
	/// this, no keyword can match, so the rest of the line is ignored.
	/// </summary>
	public const int MAX_CHARACTERS = 17; // length of 'Response.Redirect'
	public const System.String SET_VARIABLE_NAME = "Set Variable Name";
	public const System.String OPERATION_TYPE = "Operation Type";
	/// <summary>
	/// A line prefix must equal "function " in any case, so the space keeps a word such as
	/// "Functions" from matching.
	/// </summary>
	public const System.String OPERATION_FUNCTION = "Function "; // This looks odd; the extra space is important.
	public const System.String OPERATION_SUB = "Sub "; // This looks odd; the extra space is important.
	/// <summary>
	/// The four DECLARATION keys hold offsets in a token as decimal strings written with ToString.
	/// </summary>
	public const System.String DECLARATION_METHOD_DECLARATION_START_OFFSET = "METHOD_DECL_START_OFFSET";
	public const System.String DECLARATION_METHOD_DECLARATION_END_OFFSET = "METHOD_DECL_END_OFFSET";
	public const System.String DECLARATION_METHOD_FUNCTION_NAME_OFFSET = "METHOD_FUNCTION_NAME_OFFSET";
	public const System.String DECLARATION_METHOD_BODY_END_OFFSET = "METHOD_BODY_END_OFFSET";
	/// <summary>
	/// SET_PROG_ID_KEY marks Set tokens and PAGE marks redirect tokens; addMultipleToTokenTree
	/// tells children apart by these keys.
	/// </summary>
	internal static readonly System.String SET_PROG_ID_KEY = com.rational.rose.rte.wm.constants.WebModelerAddin.UseComObject.TAGVALUEDEFINITIONS[0];
	internal static readonly System.String REDIRECT_KEY = com.rational.rose.rte.wm.constants.WebModelerAddin.UseComObject.TAGVALUEDEFINITIONS[0];
	internal static readonly System.String PAGE = com.rational.rose.rte.wm.constants.WebModelerAddin.Redirect.TAGVALUEDEFINITIONS[0];
	public const System.String INCLUDE_FILE = "File";
	private IReportingFacade m_ReportingFacade = null;
	/// <summary>
	/// handleSet or handleResponse sets this when its machine reaches State_Scripting_Ended,
	/// telling handleMultiple to close the block. It is cleared at the start of every
	/// handleMultiple call.
	/// </summary>
	private bool m_ScriptEndEncounteredWhileParsing = false;
	/// <summary>
	/// A sub-handler sets this when its machine consumes a line feed, so handleMultiple can begin a
	/// new line as if it had read the '\n' itself. It is cleared once handled.
	/// </summary>
	private bool m_LinefeedEncounteredWhileParsing = false;
	
	/// <summary>
	/// handleMultiple relies on the start token's length to work out where "&lt;%" began, so these
	/// tokens must match what the caller has already consumed.
	/// </summary>
	internal AspScriptHandler(IParserCallback parserCallback)
		: base(parserCallback)
	{
		this.m_HandlerStartToken = AspScriptHandler.SCRIPT_START_TOKEN;
		this.m_HandlerStopToken = AspScriptHandler.SCRIPT_STOP_TOKEN;
		this.m_ReportingFacade = com.rational.rose.rte.wm.WebModelerFactory.Instance.ReportingFacade;
	}

	/// <summary>
	/// Skips spaces and tabs only, leaving the buffer on the first other character; line breaks are
	/// not skipped. At the end of the buffer it returns without stepping back, because nothing was
	/// over-read.
	/// </summary>
	protected internal override void chewWhiteSpace()
	{
		ICharacterBuffer buffer = this.m_ParserCallback.CurrentCharacterBuffer;
		char ch = '\\';
		
		bool continueToCheck = true;
		while (continueToCheck)
		{
			if (!buffer.hasMoreCharacters())
			{
				// exit if we're at the end of
				// the character buffer
				return ;
			}
			
			ch = buffer.NextCharacter;
			continueToCheck = (ch == ' ' || ch == '\t');
		}
		
		// back the index off one character
		// since we got a non-space character
		buffer.moveIndex(- 1);
	}
	
	/// <summary>
	/// Expects the buffer positioned just after "&lt;%". Returns the block token first, then the
	/// statement tokens in source order. Throws EndOfFileWhileParsingException if the block is
	/// never closed.
	/// </summary>
	public override ITokenData[] handleMultiple()
	{
	    this.m_ScriptEndEncounteredWhileParsing = false;
		ICharacterBuffer buffer = this.m_ParserCallback.CurrentCharacterBuffer;
		
		StringBuilder sb = new StringBuilder();
		bool processChar = true;
		
		
		ArrayList tokenDataList = new ArrayList(10);
		char ch = '\\';
		char lastChar = '\\';
		StringBuilder everyChar = new StringBuilder();
		ITokenData tokenData = new TokenData();
		// Example: if "<%" starts at 40, Index is 42 on entry and offset is 40.
		int offset = buffer.Index - this.m_HandlerStartToken.Length;
		tokenData.StartTagOffset = offset;
		tokenData.StartTagLineColumn = buffer.getLineColumn(offset);
		m_ReportingFacade.reportNonLocalizedDebugStatus(this, "Processing a script block on line " + tokenData.StartTagLineColumn.m_Line);
		// Leading spaces are skipped so that the first line's keyword sits at the start of sb.
		chewWhiteSpace();
		
		while (buffer.hasMoreCharacters())
		{
			lastChar = ch;
			ch = buffer.NextCharacter;
			everyChar.Append(ch);
			// lastChar starts as '\\', so a '>' read first cannot close the block. The flag covers
			// a "%>" that a sub-handler has already consumed.
			if ((ch == '>' && lastChar == '%') || this.m_ScriptEndEncounteredWhileParsing)
			{
				// Index is one past the character just read, so Index - 1 is the '>' of "%>".
				offset = buffer.Index - 1;
				tokenData.EndTagOffset = offset;
				tokenData.EndTagLineColumn = buffer.getLineColumn(offset);
				ITokenData[] tokenDataArray = new ITokenData[tokenDataList.Count + 1];
				tokenDataArray[0] = tokenData;
				if (tokenDataList.Count > 0)
				{
					for (int i = 1; i < (tokenDataList.Count + 1); i++)
					{
						tokenDataArray[i] = (ITokenData) tokenDataList[i - 1];
					}
				}

				return tokenDataArray;
			}
			else
			{
				// Each line restarts keyword matching: sb is cleared, indentation is skipped and
				// processChar is turned back on.
				if (ch == '\n')
				{
					sb = new StringBuilder();
					chewWhiteSpace();
					processChar = true;
				}
				else
				{
					// processChar is false after a keyword has been handled or the line has grown
					// past MAX_CHARACTERS, so the rest of that line is skipped until the next
					// '\n'.
					if (processChar)
					{
						sb.Append(ch);
						
						ITokenData handledTokenData = null;
						// Example: "Response.Redirect" is 17 characters and is still compared; an
						// 18th character ends matching for the line.
						if (sb.ToString().Length > MAX_CHARACTERS)
						{
							processChar = false;
						}
						else if (sb.ToString().ToUpper().Equals(SET_NAME.ToUpper()))
						{
							// The comparison is on the prefix and ignores case, so any line
							// beginning with "set", such as "SetX", enters handleSet. Its machine
							// decides whether this is a Set statement.
							handledTokenData = handleSet();
							processChar = false;
						}
						else if (sb.ToString().ToUpper().Equals(("Response.Redirect").ToUpper()))
						{
							handledTokenData = handleResponse();
							processChar = false;
						}
						else if (sb.ToString().ToUpper().Equals(OPERATION_FUNCTION.ToUpper()))
						{
							// handleOperation returns a token or throws, never null, so the type
							// can be added right away. Function and Sub both store it under
							// OPERATION_TYPE.
							handledTokenData = handleOperation(OPERATION_FUNCTION);
							handledTokenData.addValue(OPERATION_TYPE, OPERATION_FUNCTION);
							processChar = false;
						}
						else if (sb.ToString().ToUpper().Equals(OPERATION_SUB.ToUpper()))
						{
							handledTokenData = handleOperation(OPERATION_SUB);
							handledTokenData.addValue(OPERATION_TYPE, OPERATION_SUB);
							processChar = false;
						}
						else if (sb.ToString().ToUpper().Equals("public ".ToUpper()) || sb.ToString().ToUpper().Equals("private ".ToUpper()))
						{
							// Check here to see if we started with a Public or Private prefixed method.
							// In the case we did we want to throw away the results and keep chomping through
							// the inside.
							sb = new StringBuilder();
							processChar = true;
						}
						
						// The sub-handler has already consumed the '\n', so the same per-line
						// reset as in the '\n' branch is done here.
						if (m_LinefeedEncounteredWhileParsing)
						{
							// Not necessary in this handler, but may be necessary to other callers used the 
                            // generic scripting state-machines.
							m_LinefeedEncounteredWhileParsing = false;
							sb = new StringBuilder();
							chewWhiteSpace();
							processChar = true;
						}
						
						// Null means the sub-handler skipped the statement or stopped at a line
						// feed or the script end, so nothing is recorded.
						if (handledTokenData != null)
						{
							tokenDataList.Add(handledTokenData);
						}
					}
				}
			}
		}
		
		// uh oh... we reached the end of the file
		// without resolving...
		throw new EndOfFileWhileParsingException(this.KeyName, tokenData.StartTagLineColumn.m_Line);
	}
	
	/// <summary>
	/// Reads a Set statement after the "Set" keyword and captures the variable name and the ProgId
	/// text. Returns the token on State_Complete. Returns null when the machine skips or reaches a
	/// line feed or the script end.
	/// </summary>
	private ITokenData handleSet()
	{
		ICharacterBuffer buffer = this.m_ParserCallback.CurrentCharacterBuffer;
		
		IStateMachine setMachine = com.rational.rose.rte.wm.services.parser.asp.stateMachine.SetStateMachineBuilder.StateMachine;
		IState currentState = setMachine.CurrentState;
		IState prevState = null;
		StringBuilder sb = new StringBuilder();
		ITokenData tokenData = new TokenData();
		// The start offset points at the "S" of "Set", three characters back.
		int offset = buffer.Index - AspScriptHandler.SET_NAME.Length;
		tokenData.StartTagOffset = offset;
		tokenData.StartTagLineColumn = buffer.getLineColumn(offset);
		
		while (buffer.hasMoreCharacters())
		{
			char ch = buffer.NextCharacter;
			sb.Append(ch);
			
			try
			{
				// A null from submitInput leaves the state unchanged, so only a real change
				// triggers the capture logic below.
				prevState = currentState;
				IState newState = setMachine.submitInput(ch);
				
				if (newState != null)
				{
					currentState = newState;
				}
				
				if (currentState != prevState)
				{
					// Entering a capture state restarts sb. The variable name keeps the character
					// that caused the transition; the ProgId drops it. This branch is tested
					// first, so a direct switch from variable to ProgId parsing restarts sb
					// without storing the name.
					if ((currentState is State_Parsing_Variable) || (currentState is State_Parsing_ProgId))
					{
						sb = new StringBuilder();
						if (currentState is State_Parsing_Variable)
						{
							sb.Append(ch);
						}
					}
					else if (prevState is State_Parsing_Variable)
					{
						// The last appended character caused the state to change, so it is cut
						// off: if sb holds "obj ", the stored name is "obj".
						tokenData.addValue(SET_VARIABLE_NAME, sb.ToString().Substring(0, (sb.Length - 1) - (0)));
						sb = new StringBuilder();
					}
					else if (prevState is State_Parsing_ProgId)
					{
						tokenData.addValue(SET_PROG_ID_KEY, sb.ToString().Substring(0, (sb.Length - 1) - (0)));
						sb = new StringBuilder();
					}
					
					if (currentState is State_Complete)
					{
						// The end offset is the character that completed the statement.
						offset = buffer.Index - 1;
						tokenData.EndTagOffset = offset;
						tokenData.EndTagLineColumn = buffer.getLineColumn(offset);
						m_ReportingFacade.reportNonLocalizedDebugStatus(this, "Processed a set block on line " + tokenData.StartTagLineColumn.m_Line);
						return tokenData;
					}
					else
					{
						// These states end the Set attempt without a token. The flags pass a
						// consumed "%>" or line feed back to handleMultiple.
						if (currentState is State_Complete_Skip || 
						    currentState is State_Scripting_Ended ||
						    currentState is State_Linefeed_Encountered)
						{
							if (currentState is State_Scripting_Ended)
							{
								m_ScriptEndEncounteredWhileParsing = true;
							}
							else if (currentState is State_Linefeed_Encountered)
							{
								m_LinefeedEncounteredWhileParsing = true;
							}
							return null;
						}
					}
				}
			}
			catch (IllegalInputException)
			{
				// Machine errors are reported as a malformed ASP block at the line where the Set
				// began.
				throw new MalformedTokenException(this.KeyName, tokenData.StartTagLineColumn.m_Line);
			}
			catch (_IllegalStateException)
			{
				throw new MalformedTokenException(this.KeyName, tokenData.StartTagLineColumn.m_Line);
			}
		}
		
		// uh oh... we reached the end of the file
		// without resolving...
		throw new EndOfFileWhileParsingException(this.KeyName, tokenData.StartTagLineColumn.m_Line);
	}
	
	/// <summary>
	/// Works like handleSet, but for "Response.Redirect". The text read while in
	/// State_Parsing_Identifier, minus the character that ended it, is stored under PAGE.
	/// </summary>
	private ITokenData handleResponse()
	{
		ICharacterBuffer buffer = this.m_ParserCallback.CurrentCharacterBuffer;
		
		IStateMachine setMachine = com.rational.rose.rte.wm.services.parser.asp.stateMachine.ResponseStateMachineBuilder.StateMachine;
		IState currentState = setMachine.CurrentState;
		IState prevState = null;
		StringBuilder sb = new StringBuilder();
		ITokenData tokenData = new TokenData();
		// The offset steps back over the 17 characters of "Response.Redirect" to its first
		// character.
		int offset = buffer.Index - new System.Text.StringBuilder("Response.Redirect").ToString().Length;
		tokenData.StartTagOffset = offset;
		tokenData.StartTagLineColumn = buffer.getLineColumn(offset);
		
		while (buffer.hasMoreCharacters())
		{
			char ch = buffer.NextCharacter;
			sb.Append(ch);
			
			try
			{
				prevState = currentState;
				IState newState = setMachine.submitInput(ch);
				
				if (newState != null)
				{
					currentState = newState;
				}
				
				if (currentState != prevState)
				{
                    // Unlike a Set variable, the character that triggers the capture state is not
                    // kept here.
                    if (currentState is State_Parsing_Identifier)
					{
						sb = new StringBuilder();
					}
					else if (prevState is State_Parsing_Identifier)
					{
						tokenData.addValue(PAGE, sb.ToString().Substring(0, (sb.Length - 1) - (0)));
						sb = new StringBuilder();
					}
					
					if (currentState is State_Complete)
					{
						offset = buffer.Index - 1;
						tokenData.EndTagOffset = offset;
						tokenData.EndTagLineColumn = buffer.getLineColumn(offset);
						m_ReportingFacade.reportNonLocalizedDebugStatus(this, "Processed a Redirect on line " + tokenData.StartTagLineColumn.m_Line);
						return tokenData;
					}
					else
					{
						if (currentState is State_Complete_Skip ||
						    currentState is State_Scripting_Ended ||
						    currentState is State_Linefeed_Encountered)
						{
							if (currentState is State_Scripting_Ended)
							{
								m_ScriptEndEncounteredWhileParsing = true;
							}
							else if (currentState is State_Linefeed_Encountered)
							{
								m_LinefeedEncounteredWhileParsing = true;
							}
							return null;
						}
					}
				}
			}
			catch (IllegalInputException)
			{
				throw new MalformedTokenException(this.KeyName, tokenData.StartTagLineColumn.m_Line);
			}
			catch (_IllegalStateException)
			{
				throw new MalformedTokenException(this.KeyName, tokenData.StartTagLineColumn.m_Line);
			}
		}
		
		// uh oh... we reached the end of the file without resolving...
		throw new EndOfFileWhileParsingException(this.KeyName, tokenData.StartTagLineColumn.m_Line);
	}
	
	/// <summary>
	/// tokenData[0] becomes the block element, and each later token becomes a child whose kind
	/// depends on its keys, checked in the order PAGE, SET_PROG_ID_KEY, OPERATION_TYPE. A token
	/// with none of these keys, such as a Set whose ProgId was never captured, gets no element.
	/// </summary>
	public override void  addMultipleToTokenTree(ITokenTree tokenTree, ITokenData[] tokenData)
	{
		CodeModelElement rootElement = new CodeModelElement(this.KeyName, tokenData[0]);
		
		for (int i = 1; i < tokenData.Length; i++)
		{
			ITokenData td = tokenData[i];
			ICodeModelElement cme = null;
			if (td.containsKey(PAGE))
			{
				cme = new CodeModelElement(REDIRECT_NAME, td);
				cme.addParent(rootElement);
				rootElement.addChild(cme);
				// Each child is linked both ways and added as a non-unique node before the root is
				// added.
				tokenTree.addNonUniqueNode(cme);
			}
			else if (td.containsKey(SET_PROG_ID_KEY))
			{
				cme = new CodeModelElement(SET_NAME, td);
				cme.addParent(rootElement);
				rootElement.addChild(cme);
				tokenTree.addNonUniqueNode(cme);
			}
			else if (td.containsKey(OPERATION_TYPE))
			{
				// Function and Sub declarations both become FUNCTION_NAME elements; their
				// OPERATION_TYPE value tells them apart.
				cme = new CodeModelElement(FUNCTION_NAME, td);
				cme.addParent(rootElement);
				rootElement.addChild(cme);
				tokenTree.addNonUniqueNode(cme);
			}
		}
		
		tokenTree.addNonUniqueNode(rootElement);
	}
	
	/// <summary>
	/// Parses a Function or Sub declaration and its body up to the end line. It stores the name,
	/// numbered arguments (Argument1, Argument2, and so on), and the declaration and body-end
	/// offsets as strings. It returns only at the end line and throws otherwise.
	/// </summary>
	private ITokenData handleOperation(System.String type)
	{
		ICharacterBuffer buffer = this.m_ParserCallback.CurrentCharacterBuffer;
		ITokenData tokenData = new TokenData();
		// The offset points at the keyword. With "Public Function", handleMultiple has already
		// dropped the prefix, so offset is the "F" of "Function".
		int offset = buffer.Index - type.Length;
		tokenData.StartTagOffset = offset;
		tokenData.StartTagLineColumn = buffer.getLineColumn(offset);

		IStateMachine machine = com.rational.rose.rte.wm.services.parser.asp.stateMachine.AspFunctionStateMachineBuilder.StateMachine;
		StringBuilder sb = new StringBuilder();
		chewWhiteSpace();
		// Argument numbering starts at 1.
		int counter = 1;
		while (buffer.hasMoreCharacters())
		{
			char ch = buffer.NextCharacter;
			
			IState prevState = machine.CurrentState;
			IState currentState = null;
			sb.Append(ch);

			try
			{
				IState newState = machine.submitInput(ch);
				if (newState != null)
				{
					// After this swap, prevState holds the new state and currentState the old one,
					// and the branches below read them that way.
					currentState = prevState;
					prevState = newState;
					
					if (prevState != currentState)
					{
						// Moving to the search for an argument name closes the previous word. It
						// is the function name if it came from the identifier or paren-search
						// state, and an argument otherwise. The final character, which caused the
						// move, is dropped.
						if (prevState is State_Looking_Argument_Name)
						{
							if (currentState is State_Parsing_Identifier ||
							    currentState is State_Looking_Left_Paren)
							{
								System.String funcName = sb.ToString().Substring(0, (sb.ToString().Length - 1) - (0));
								tokenData.addValue(FUNCTION_NAME, funcName);
								// Name offset: with "Foo(" just read, Index is one past '(', so
								// Index - 3 - 1 is the 'F'.
								tokenData.addValue(DECLARATION_METHOD_FUNCTION_NAME_OFFSET, ((buffer.Index - funcName.Length) - 1).ToString());
							}
							else
							{
								tokenData.addValue(new System.Text.StringBuilder(ARGUMENT_NAME + counter++).ToString(), sb.ToString().Substring(0, (sb.ToString().Length - 1) - (0)));
							}
							sb = new StringBuilder();
						}
						else if (prevState is State_Parsing_Argument_Name)
						{
							sb = new StringBuilder();
							sb.Append(ch);
						}
						else if (prevState is State_Looking_Comma && (sb.ToString().Equals("ByRef ") || sb.ToString().Equals("ByVal ")))
						{
							// A "ByRef " or "ByVal " modifier, in exactly that case, is not an
							// argument. The machine is forced back to its old state and the word
							// is discarded, so the following word is taken as the name.
							machine.forceState(currentState);
							sb = new StringBuilder();
							continue;
						}
						else if (prevState is State_Is_Function_Parse_Until_End)
						{
							// Entering the body state ends the declaration. The pending name or
							// last argument is stored, and the declaration spans from offset to
							// the character just read.
							if (currentState is State_Parsing_Identifier ||
							    currentState is State_Looking_Left_Paren)
							{
								System.String funcName = sb.ToString().Substring(0, (sb.ToString().Length - 1) - (0));
								tokenData.addValue(FUNCTION_NAME, funcName);
								tokenData.addValue(DECLARATION_METHOD_FUNCTION_NAME_OFFSET, ((buffer.Index - funcName.Length) - 1).ToString());
							}
							else if (currentState is State_Parsing_Argument_Name ||
							    currentState is State_Looking_Comma)
							{
								tokenData.addValue(new System.Text.StringBuilder(ARGUMENT_NAME + counter++).ToString(), sb.ToString().Substring(0, (sb.ToString().Length - 1) - (0)));
							}

							int endOffset = buffer.Index - 1;
							tokenData.addValue(DECLARATION_METHOD_DECLARATION_START_OFFSET, offset.ToString());
							tokenData.addValue(DECLARATION_METHOD_DECLARATION_END_OFFSET, endOffset.ToString());

							sb = new StringBuilder();

							m_ReportingFacade.reportNonLocalizedDebugStatus(this, "Parser parsed a method on line " + buffer.getLineColumn(offset).m_Line.ToString());
						}
					}
				}
				else
				{
					// With no transition in the body state, each body line collects in sb and
					// restarts on '\r' or '\n'. After Utilities.compactAndTrimSpaces, a line
					// reading "End Function" or "End Sub" in any case ends the body, and either
					// ending closes either kind.
					if (prevState is State_Is_Function_Parse_Until_End)
					{
						if (ch == '\n' || ch == '\r')
						{
							sb = new StringBuilder();
							chewWhiteSpace();
						}
						System.String compactString = Utilities.compactAndTrimSpaces(sb.ToString());
						if (compactString.ToUpper().Equals(("End Function").ToUpper()) || compactString.ToUpper().Equals(("End Sub").ToUpper()))
						{
							offset = buffer.Index - 1;
							// The body-end offset is the last character of the end line just read.
							tokenData.addValue(DECLARATION_METHOD_BODY_END_OFFSET, offset.ToString());

							return tokenData;
						}
					}
				}
			}
			catch (IllegalInputException)
			{
				// Errors report the line where the declaration keyword began.
				throw new MalformedTokenException(AspScriptHandler.NAME, buffer.getLineColumn(offset).m_Line);
			}
			catch (_IllegalStateException)
			{
				throw new MalformedTokenException(AspScriptHandler.NAME, buffer.getLineColumn(offset).m_Line);
			}
		}
		
		// uh oh... we reached the end of the file
		// without resolving...
		throw new EndOfFileWhileParsingException(AspScriptHandler.NAME, tokenData.StartTagLineColumn.m_Line);
	}
	
	/// <summary>
	/// Prints Utilities.compactAndTrimSpaces for sample strings with leading, trailing and repeated
	/// spaces. Nothing else in the class calls it.
	/// </summary>
	public static void main(System.String[] args)
	{
		System.String value = "  Sub  Function ";
		System.Console.Out.WriteLine(Utilities.compactAndTrimSpaces(value));
		value = "Sub Blearg";
		System.Console.Out.WriteLine(Utilities.compactAndTrimSpaces(value));
		value = " Sub   Blearg";
		System.Console.Out.WriteLine(Utilities.compactAndTrimSpaces(value));
		value = " foo   foo   foo  ";
		System.Console.Out.WriteLine(Utilities.compactAndTrimSpaces(value));
	}
}
}
