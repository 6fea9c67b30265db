/*
 * Scans HTML text for tags outside server-side scriptlets and builds a candidate from each '<'. It
 * hands control to the first registered handler that accepts the candidate. That handler consumes
 * the rest of the token from the shared character buffer, validates it and adds it to the token
 * tree.
 */
using System;
using System.Text;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.reporting;
using com.rational.rose.rte.common.services.parser;
using com.rational.rose.rte.wm.services.parser.html;

namespace com.rational.rose.rte.wm.services.parser.html
{
	public class HtmlParser : AbstractInternalParser
	{
		public HtmlParser(IParserCallback parserCallback) : base(parserCallback)
		{
			m_Handlers.Add(new HtmlHeadHandler(parserCallback));
			m_Handlers.Add(new HtmlHeadEndHandler(parserCallback));

			m_Handlers.Add(new HtmlHtmlHandler(parserCallback));
			m_Handlers.Add(new HtmlHtmlEndHandler(parserCallback));

			m_Handlers.Add(new HtmlBodyHandler(parserCallback));
			m_Handlers.Add(new HtmlBodyEndHandler(parserCallback));		
			
			m_Handlers.Add(new HtmlAnchorHandler(parserCallback));
			m_Handlers.Add(new HtmlAnchorEndHandler(parserCallback));

			m_Handlers.Add(new HtmlFormHandler(parserCallback));
			m_Handlers.Add(new HtmlFormEndHandler(parserCallback));

			m_Handlers.Add(new HtmlInputHandler(parserCallback));

			m_Handlers.Add(new HtmlTextAreaHandler(parserCallback));
			m_Handlers.Add(new HtmlTextAreaEndHandler(parserCallback));

			m_Handlers.Add(new HtmlSelectHandler(parserCallback));
			m_Handlers.Add(new HtmlSelectEndHandler(parserCallback));

		    m_Handlers.Add(new HtmlCommentHandler(parserCallback));

			// Computed once here, after all handlers have been registered.
			m_MaxCharactersForCandidate = calculateMaximumCharactersForCandidate();
		}


		public override bool parse(ITokenTree tokenTree)
		{
			IReportingFacade reportingFacade = WebModelerFactory.Instance.ReportingFacade;
            ICharacterBuffer charBuffer = m_ParserCallback.CurrentCharacterBuffer;
			StringBuilder candidateString = new StringBuilder();
			bool tagStarted = false;

			while(charBuffer.hasMoreCharacters())
			{
				char ch = charBuffer.NextCharacter; 

                // Characters inside a scriptlet are skipped and any partly built tag is dropped,
                // so a '<' in script code never starts a candidate.
                if (m_ParserCallback.isInServerSideScriptlet(charBuffer.Index))
                {
                    tagStarted = false;
                    continue;
                }

				if(ch == '<')
				{
					// Each '<' discards the previous candidate and starts a new one, so "<<form"
					// is still matched from the second '<'.
					candidateString = new StringBuilder();
					candidateString.Append(ch);
					tagStarted = true;
					continue;
				}

				if(tagStarted)
				{
					// Reaching '>' before any handler accepts the candidate ends the tag without
					// producing a token.
					if(ch == '>')
						tagStarted = false;
					else
					{
						candidateString.Append(ch);
						// The lookup runs after every appended character, so for "<form" it is
						// tried with "<f", "<fo", "<for" and "<form". The first acceptance is
						// acted on.
						IHandler handler = findHandlerForCandidate(candidateString.ToString());

						if(handler != null)
						{
							m_ParserCallback.LastInternalParserPosition = charBuffer.Index;
							int lineNumber = 0;

                            if (handler is IMultipleHandler)
                            {
                                IMultipleHandler multipleHandler = (IMultipleHandler)handler;
                                ITokenData[] tokenDataArray = multipleHandler.handleMultiple();
                                multipleHandler.addMultipleToTokenTree(tokenTree, tokenDataArray);
                            }
                            else
                            {
                                ITokenData tokenData = handler.handle();
                                handler.validate(tokenData);
                                handler.addToTokenTree(tokenTree, tokenData);
                                lineNumber = tokenData.StartTagLineColumn.m_Line;
                            }

                            reportingFacade.reportNonLocalizedDebugStatus(this, "Parser parsed " + handler.KeyName + " token on line "
												+ lineNumber.ToString());

							// Clearing the flag stops the rest of the tag from being matched again
							// as a candidate.
							tagStarted = false;
						}
					}
				}
			}

			// Always returns true. An exception thrown by a handler, such as NullHandler's
			// end-of-file exception, propagates to the caller.
			return true;
		}
	}
}
