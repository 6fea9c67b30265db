/*
 * Scans the parser's shared character buffer for tags. A '<' starts a candidate string, and each
 * later character extends it until a registered handler accepts it. The matching handler reads the
 * rest of the tag from the same buffer, so scanning resumes after the tag it consumed. Single
 * handlers go through handle, validate and addToTokenTree, while multiple handlers return an array
 * that is added in one call. Subclasses fill m_Handlers in their constructors.
 */
using System;
using System.Text;
using System.Collections;

using com.rational.rose.rte.wm.services.parser.asp;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.reporting;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;
using com.rational.rose.rte.wm.services.parser.html;
using com.rational.rose.rte.wm.services.parser.jsp;

namespace com.rational.rose.rte.wm.services.parser
{
	public abstract class AbstractInternalParser:IInternalParser
	{
		
		protected internal IParserCallback m_ParserCallback;
		/// <summary>
		/// Handlers are asked in insertion order, and the first one that accepts a candidate wins.
		/// </summary>
		protected internal System.Collections.ArrayList m_Handlers;
		protected internal int m_MaxCharactersForCandidate = 0;
		protected internal AbstractInternalParser(IParserCallback parserCallback)
		{
			InitBlock();
			m_ParserCallback = parserCallback;
		}
		private void  InitBlock()
		{
			m_Handlers = new System.Collections.ArrayList(10);
		}
		/// <summary>
		/// Returns the longest start token length among the registered handlers; the result is not
		/// stored in m_MaxCharactersForCandidate.
		/// </summary>
		public virtual int calculateMaximumCharactersForCandidate()
		{
			int maximum = 0;
			for (int i = 0; i < m_Handlers.Count; i++)
			{
				IHandler handler = (IHandler) m_Handlers[i];
				
				int temp = handler.MaxCharactersForCandidate;
				if (temp > maximum)
				{
					maximum = temp;
				}
			}
			return maximum;
		}
		public virtual IHandler findHandlerForCandidate(System.String candidate)
		{
			for (int i = 0; i < m_Handlers.Count; i++)
			{
				IHandler handler = (IHandler) m_Handlers[i];
				if (handler.canHandle(candidate))
					return handler;
			}
			return null;
		}
		public virtual bool parse(ITokenTree tokenTree)
		{
			IReportingFacade reportingFacade = WebModelerFactory.Instance.ReportingFacade;
			
			ICharacterBuffer characterBuffer = m_ParserCallback.CurrentCharacterBuffer;
			
			System.Text.StringBuilder currentSB = new System.Text.StringBuilder();
			bool tokenStartFound = false;
			while (characterBuffer.hasMoreCharacters())
			{
				char nextCharacter = characterBuffer.NextCharacter;
				
				// Any '<' discards the current candidate and starts a new one, even in the middle
				// of an unmatched candidate.
				if (nextCharacter == '<')
				{
					currentSB = new System.Text.StringBuilder();
					currentSB.Append(nextCharacter);
					tokenStartFound = true;
				}
				else if (tokenStartFound)
				{
					currentSB.Append(nextCharacter);
					
					IHandler handler = findHandlerForCandidate(currentSB.ToString());
					if (handler != null)
					{
						// Records the position just after the start token, before the handler
						// moves the buffer further.
						m_ParserCallback.LastInternalParserPosition = characterBuffer.Index;
						int line = 0;
						if (handler is IMultipleHandler)
						{
							IMultipleHandler multipleHandler = (IMultipleHandler) handler;
							ITokenData[] multipleTokenData = multipleHandler.handleMultiple();
							
							multipleHandler.addMultipleToTokenTree(tokenTree, multipleTokenData);
							if (multipleTokenData.Length > 0)
							{
								// Reports the line of the first token; an empty array leaves it at
								// 0.
								line = multipleTokenData[0].StartTagLineColumn.m_Line;
							}
						}
						else
						{
							ITokenData tokenData = handler.handle();
							handler.validate(tokenData);
							handler.addToTokenTree(tokenTree, tokenData);
							if (tokenData.StartTagLineColumn != null)
							{
								line = tokenData.StartTagLineColumn.m_Line;
							}
						}
						
						reportingFacade.reportNonLocalizedDebugStatus(this, "Parser parsed " + handler.KeyName + " token on line " + line);
						
						// Cleared so that the next candidate starts only at another '<'.
						tokenStartFound = false;
					}
				}
				else
				{
					if ((currentSB.ToString().Length) > m_MaxCharactersForCandidate)
					{
						tokenStartFound = false;
					}
				}
			}
			return true;
		}
		public virtual void  postParse(ITokenTree tokenTree)
		{
		}
	}
}
