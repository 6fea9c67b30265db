/*
 * Base behaviour for tag handlers: a handler matches a start token case-insensitively, then reads
 * the rest of the tag from the parser's shared character buffer and returns its attributes as
 * token data. handle picks an HTML, ASP include or JSP state machine by the handler's own type. It
 * feeds that machine one character at a time and cuts attribute names and values out of a buffer
 * that restarts whenever the state changes. parseNonKeyValuePair instead stores everything up to a
 * stop token under one key. addToTokenTree wraps the data in a code model element, checking for
 * duplicates and running a subclass validation hook first.
 */
using System;
using System.Text;

using com.rational.rose.rte.common.models;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.constants;
using com.rational.rose.rte.common.services.parser;
using com.rational.rose.rte.wm.services.parser.html;
using com.rational.rose.rte.wm.services.parser.html.stateMachine;
using com.rational.rose.rte.wm.services.parser.asp.stateMachine;
using com.rational.rose.rte.wm.services.parser.jsp;
using com.rational.rose.rte.wm.constants;

namespace com.rational.rose.rte.wm.services.parser
{
	public abstract class AbstractHandler : IHandler
	{
		/// <summary>
		/// Names of valueless boolean attributes, set by the static constructor and compared
		/// case-insensitively for select and input handlers.
		/// </summary>
		protected internal static readonly System.String MULTIPLE_KEY;
		protected internal static readonly System.String CHECKED_KEY;
		
		public abstract System.String KeyName
		{
			get;
			
		}
		/// <summary>
		/// Both tokens start empty and subclasses set them. handle runs just after the start token
		/// has been consumed, so the start token's length is used to work out where the tag began.
		/// </summary>
		protected internal System.String m_HandlerStartToken = "";
		protected internal System.String m_HandlerStopToken = "";
		protected internal IParserCallback m_ParserCallback;
		/// <summary>
		/// AbstractInternalParser.calculateMaximumCharactersForCandidate takes the largest of these
		/// across its handlers.
		/// </summary>
		public virtual int MaxCharactersForCandidate
		{
			get
			{
				return m_HandlerStartToken.Length; ;
			}
			
		}
		public AbstractHandler(IParserCallback parserCallback)
		{
			m_ParserCallback = parserCallback;
		}
		public virtual bool canHandle(System.String candidate)
		{
			if (candidate.ToUpper().Equals(m_HandlerStartToken.ToUpper()))
				return true;
			return false;
		}
		/// <summary>
		/// Matches like canHandle but also requires the character after the token to be whitespace.
		/// The peek reads one character and moves the index back, so nothing is consumed.
		/// </summary>
		protected internal virtual bool canHandleWithPeekAheadForWhiteSpace(System.String candidate)
		{
			if (candidate.ToUpper().Equals(m_HandlerStartToken.ToUpper()))
			{
				ICharacterBuffer characterBuffer = m_ParserCallback.CurrentCharacterBuffer;
				char character = characterBuffer.NextCharacter;
				characterBuffer.moveIndex(- 1);
				if (CharacterConstants.isWhiteSpace(character))
				{
					return true;
				}
				return false;
			}
			return false;
		}
		/// <summary>
		/// Consumes whitespace, then steps back one so the first non-whitespace character is read
		/// next. If the buffer ends while still in whitespace, it returns without stepping back.
		/// </summary>
		protected internal virtual void  chewWhiteSpace()
		{
			ICharacterBuffer characterBuffer = m_ParserCallback.CurrentCharacterBuffer;
			bool moreCharacters = true;
			while (moreCharacters)
			{
				if (!characterBuffer.hasMoreCharacters())
				{
					return ;
				}
				moreCharacters = CharacterConstants.isWhiteSpace(characterBuffer.NextCharacter);
			}
			
			characterBuffer.moveIndex(- 1);
		}
		/// <summary>
		/// When false, addToTokenTree rejects a second element with the same key name and stores
		/// through addUniqueNode.
		/// </summary>
		public virtual bool duplicatesAllowed()
		{
			return true;
		}
		public virtual ITokenData handle()
		{
			ICharacterBuffer characterBuffer = m_ParserCallback.CurrentCharacterBuffer;
			
			// The machine is chosen by the concrete handler type. Anything that is neither an HTML
			// handler nor an ASP include falls through to the JSP machine.
			IStateMachine stateMachine = null;
			if (this is IHtmlHandler)
			{
				stateMachine = HtmlParserStateMachineBuilder.StateMachine;
			}
			else if (this is com.rational.rose.rte.wm.services.parser.asp.AspIncludeHandler)
			{
				stateMachine = AspIncludeStateMachineBuilder.StateMachine;
			}
			else
			{
				stateMachine = JspParserStateMachineBuilder.StateMachine;
			}
			
			IState currentState = stateMachine.CurrentState;
			IState previousState = null;
			System.String attributeRead = null;
			System.String valueRead = null;
			// Holds the characters read since the last state change; attribute names and values
			// are cut from it.
			System.Text.StringBuilder currentSB = new System.Text.StringBuilder();
			ITokenData tokenData = new TokenData();
			// Index already points past the start token, so subtracting the token's length gives
			// the tag start. With a start token of length n and the index at 10, the offset is 10
			// - n.
			int startTagOffset = characterBuffer.Index - m_HandlerStartToken.Length;
			tokenData.StartTagOffset = startTagOffset;
			tokenData.StartTagLineColumn = characterBuffer.getLineColumn(startTagOffset);
			
			while (characterBuffer.hasMoreCharacters())
			{
				char nextCharacter = characterBuffer.NextCharacter;
				
				currentSB.Append(nextCharacter);
				try
				{
					previousState = currentState;
					IState newState = null;
					// Index - 1 is the position of the character just read. Inside a server-side
					// scriptlet, the machine is told so through the extra flag.
					if (m_ParserCallback.isInServerSideScriptlet(characterBuffer.Index - 1) == false)
					{
						newState = stateMachine.submitInput(nextCharacter);
					}
					else
					{
						newState = stateMachine.submitInput(nextCharacter, true);
					}

					
					// A null result leaves the current state unchanged, so no transition is
					// handled below.
					if (newState != null)
					{
						currentState = newState;
					}

					if (currentState != previousState)
					{
						// Entering a value state restarts the buffer with the character that
						// opened it, so a quoted value keeps its opening character.
						if (currentState is State_Looking_Tick || currentState is State_Looking_Quote || currentState is State_Looking_Space)
						{
							currentSB = new System.Text.StringBuilder();
							currentSB.Append(nextCharacter);
						}
						else if (currentState is State_Looking_Equals)
						{
							// Drops the final character, the one that moved the machine on, so a
							// five-character buffer gives a four-character name.
							attributeRead = currentSB.ToString().Substring(0, (currentSB.Length - 1) - (0));
							// Valueless boolean attributes get "True" at once, and the machine is
							// forced back to looking for the next key because no value follows.
							if ((this is HtmlSelectHandler && attributeRead.ToUpper().Equals(MULTIPLE_KEY.ToUpper())) || (this is HtmlInputHandler && attributeRead.ToUpper().Equals(CHECKED_KEY.ToUpper())))
							{
								tokenData.addValue(attributeRead, "True");
								stateMachine.forceState(stateMachine.getSpecificStateGivenType(new State_Looking_Key()));
							}
							currentSB = new System.Text.StringBuilder();
						}
						else if (currentState is State_Parsing_Key)
						{
							currentSB = new System.Text.StringBuilder();
							currentSB.Append(nextCharacter);
						}
						else if (previousState is State_Parsing_Key)
						{
							attributeRead = currentSB.ToString().Substring(0, (currentSB.Length - 1) - (0));
							currentSB = new System.Text.StringBuilder();
						}
						
						else if (previousState is State_Looking_Tick || previousState is State_Looking_Quote || previousState is State_Looking_Space)
						{
							// A space-delimited value ends on its terminator, which is trimmed. A
							// ticked or quoted value is kept whole, from its opening character
							// through the one that ended it.
							if (previousState is State_Looking_Space)
							{
								valueRead = currentSB.ToString().Substring(0, (currentSB.Length - 1) - (0));
							}
							else
							{
								valueRead = currentSB.ToString();
							}
							tokenData.addValue(attributeRead, valueRead);
							
							currentSB = new System.Text.StringBuilder();
						} 
						
						// For select and input tags, an end token right after a bare attribute is
						// valid only if that attribute is one of the two boolean keys; otherwise
						// the tag is malformed.
						if ((this is HtmlSelectHandler && currentState is State_End_Token_Found_Check_Boolean) || (this is HtmlInputHandler && currentState is State_End_Token_Found_Check_Boolean))
						{
							if (attributeRead.ToUpper().Equals(MULTIPLE_KEY.ToUpper()) || attributeRead.ToUpper().Equals(CHECKED_KEY.ToUpper()))
							{
								tokenData.addValue(attributeRead, "True");
								currentState = new State_Complete();
							}
							else
							{
								throw new MalformedTokenException(KeyName, tokenData.StartTagLineColumn.m_Line);
							}
						}
						
						if (currentState is State_Complete)
						{
							// The last consumed character marks the end of the tag.
							int endTagOffset = characterBuffer.Index-1;
							tokenData.EndTagOffset = endTagOffset;
							tokenData.EndTagLineColumn = characterBuffer.getLineColumn(endTagOffset);
							return tokenData;
						}
					}
				}
				catch (IllegalInputException)
				{
					// State machine errors are reported as a malformed token at the tag's starting
					// line.
					throw new MalformedTokenException(KeyName, tokenData.StartTagLineColumn.m_Line);
				}
				catch (_IllegalStateException)
				{
					throw new MalformedTokenException(KeyName, tokenData.StartTagLineColumn.m_Line);
				}
			}
			// Reached when the buffer runs out before the state machine completes.
			throw new EndOfFileWhileParsingException(KeyName, tokenData.StartTagLineColumn.m_Line);
		}
		/// <summary>
		/// Reads a tag without attributes. Characters accumulate until the stop token appears
		/// anywhere in them, compared case-insensitively, and the text before it is stored under
		/// the caller's key.
		/// </summary>
		public virtual ITokenData parseNonKeyValuePair(System.String automaticallyGeneratedKey)
		{
			ICharacterBuffer characterBuffer = m_ParserCallback.CurrentCharacterBuffer;
			
			System.String valueRead = null;
			System.Text.StringBuilder currentSB = new System.Text.StringBuilder();
			ITokenData tokenData = new TokenData();
			int startTagOffset = characterBuffer.Index - m_HandlerStartToken.Length;
			tokenData.StartTagOffset = startTagOffset;
			tokenData.StartTagLineColumn = characterBuffer.getLineColumn(startTagOffset);
			while (characterBuffer.hasMoreCharacters())
			{
				char nextCharacter = characterBuffer.NextCharacter;
				
				currentSB.Append(nextCharacter);
				if (currentSB.ToString().ToUpper().IndexOf(m_HandlerStopToken.ToUpper()) >= 0)
				{
					// Removes the stop token from the end. With a three-character stop token, a
					// buffer of 'abc' followed by the token yields 'abc'.
					valueRead = currentSB.ToString().Substring(0, (currentSB.Length - m_HandlerStopToken.Length) - (0));
					
					tokenData.addValue(automaticallyGeneratedKey, valueRead);
					
					int endTagOffset = characterBuffer.Index - 1;
					tokenData.EndTagOffset = endTagOffset;
					tokenData.EndTagLineColumn = characterBuffer.getLineColumn(endTagOffset);
					
					return tokenData;
				}
			}
			throw new EndOfFileWhileParsingException(KeyName, tokenData.StartTagLineColumn.m_Line);
		}
		public virtual void  validate(ITokenData tokenData)
		{
		}
		public virtual void  addToTokenTree(ITokenTree tokenTree, ITokenData tokenData)
		{
			// Duplicate rejection happens before the validator hook, so a disallowed repeat never
			// reaches it.
			ICodeModelElement cme = new CodeModelElement(KeyName, tokenData);
			if (!duplicatesAllowed())
			{
				if (tokenTree.existsInTree(KeyName))
				{
					throw new TokenTreeConstructionException(KeyName, tokenData.StartTagLineColumn.m_Line);
				}
			}
			callSpecializedTokenTreeValidator(cme, tokenTree);
			if (duplicatesAllowed())
			{
				tokenTree.addNonUniqueNode(cme);
			}
			else
			{
				try
				{
					// A duplicate reported by storage here is swallowed, so the call returns
					// normally.
					tokenTree.addUniqueNode(cme);
				}
				catch (DuplicateStorageException)
				{
				}
			}
		}
		public virtual void  callSpecializedTokenTreeValidator(ICodeModelElement cme, ITokenTree tokenTree)
		{
		}
		/// <summary>
		/// Runs once before the class is first used, reading both boolean key names from fixed
		/// positions in the add-in's definition arrays.
		/// </summary>
		static AbstractHandler()
		{
			MULTIPLE_KEY = WebModelerAddin.Select.ATTRIBUTETAGVALUEDEFINITIONS[6];
			CHECKED_KEY = WebModelerAddin.Input.ATTRIBUTETAGVALUEDEFINITIONS[4];
		}
	}
}
