using System.Text;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.reporting;
using com.rational.rose.rte.common.services.parser;
using com.rational.rose.rte.common.utility;

namespace com.rational.rose.rte.wm.services.parser.jsp {
    /// <summary>
    /// <b>*</b> Parses internal JSP files that will not be wrapped by the hypertext parser.
    /// </summary>
    public class JspParser : AbstractInternalParser {
        /// <summary>
        /// Registers one handler per JSP construct the scanner should recognise; a construct whose
        /// handler is absent from this list is never tokenised.
        /// </summary>
        public JspParser(IParserCallback parserCallback) : base(parserCallback) {
            //register handlers
            m_Handlers.Add(new JspDeclarationHandler(parserCallback));
            // The script handler's "<%" is also a prefix of the expression handler's "<%="; the
            // script handler therefore uses the whitespace peek-ahead check.
            m_Handlers.Add(new JspDirectiveHandler(parserCallback));
            m_Handlers.Add(new JspExpressionHandler(parserCallback));
            m_Handlers.Add(new JspScriptHandler(parserCallback));
            m_Handlers.Add(new JspEndParamsHandler(parserCallback));
            m_Handlers.Add(new JspForwardHandler(parserCallback));
            m_Handlers.Add(new JspEndForwardHandler(parserCallback));
            m_Handlers.Add(new JspGetPropertyHandler(parserCallback));
            m_Handlers.Add(new JspSetPropertyHandler(parserCallback));
            m_Handlers.Add(new JspIncludeHandler(parserCallback));
            m_Handlers.Add(new JspEndIncludeHandler(parserCallback));
            m_Handlers.Add(new JspParamHandler(parserCallback));
            m_Handlers.Add(new JspStartParamsHandler(parserCallback));
            m_Handlers.Add(new JspUseBeanHandler(parserCallback));
            m_Handlers.Add(new JspUseBeanEndHandler(parserCallback));
            m_Handlers.Add(new JspCommentHandler(parserCallback));
            m_Handlers.Add(new JspPluginHandler(parserCallback));
            m_Handlers.Add(new JspEndPluginHandler(parserCallback));

            // need the maxmimum number of characters that we'll ever have to parse
            m_MaxCharactersForCandidate = calculateMaximumCharactersForCandidate();
        }

        /// <summary>
        /// Scans from the callback's current buffer index and hands each recognised construct to
        /// its handler, which consumes the rest of it. Errors surface as exceptions, which the
        /// caller catches before re-entering this method. This method itself always returns true.
        /// </summary>
        public override bool parse(ITokenTree tokenTree) {
            IReportingFacade reportingFacade = WebModelerFactory.Instance.ReportingFacade;

            // start from the char's we've not yet travelled over
            ICharacterBuffer currentCharacterBuffer = m_ParserCallback.CurrentCharacterBuffer;

            // buffer of characters that might be candidates for a HypertPage Element
            StringBuilder candidateSoFar = new StringBuilder();
            // True while characters after a '<' are still being gathered into a possible start
            // token.
            bool inBrackets = false;

            while (currentCharacterBuffer.hasMoreCharacters()) {
                char next = currentCharacterBuffer.NextCharacter;

                // no need to screw around with chars that won't yield a keyword
                // we're scanning all chars between, and inlcuding brackets '<', '</', '>', and '/>'
                if (next == '<') {
                    // Every '<' begins a fresh candidate, dropping any unmatched text gathered
                    // before it.
                    candidateSoFar = new StringBuilder();  // get clean object reference
                    candidateSoFar.Append(next);
                    inBrackets = true;

                } else {
                    if (inBrackets) {
                        candidateSoFar.Append(next);

                        // The candidate is tested after every appended character, so the shortest
                        // start token any handler accepts wins as soon as it is complete.
                        IHandler handlerForCandidate = findHandlerForCandidate(candidateSoFar.ToString());
                        if (handlerForCandidate != null) {
                            // The offset just past the start token is recorded before the handler
                            // consumes input. Error recovery in the caller restarts from the line
                            // after this offset.
                            m_ParserCallback.LastInternalParserPosition = currentCharacterBuffer.Index;  // used to allow Jsp Token parser to have same look ahead functionality as Html token parser
                            int lineNumber = 0;

                            // Multiple handlers produce several token records from one match and
                            // add them to the tree together, without the single-record validation
                            // step.
                            if (handlerForCandidate is IMultipleHandler) {
                                IMultipleHandler multipleHandler = (IMultipleHandler)handlerForCandidate;
                                ITokenData[] multipleTokenData = multipleHandler.handleMultiple();
                                multipleHandler.addMultipleToTokenTree(tokenTree, multipleTokenData);
                            } else {
                                ITokenData currentTokenData = handlerForCandidate.handle();

                                // make sure the handler got the expected data
                                handlerForCandidate.validate(currentTokenData);

                                // add it to the token tree
                                handlerForCandidate.addToTokenTree(tokenTree, currentTokenData);

                                // for debugging the parser
                                if (currentTokenData.StartTagLineColumn != null) {
                                    // The line number is used only in the debug message below; it
                                    // stays 0 for multiple handlers or when no start position was
                                    // recorded.
                                    lineNumber = currentTokenData.StartTagLineColumn.m_Line;
                                }
                            }

                            reportingFacade.reportNonLocalizedDebugStatus(this, "Parser parsed " + handlerForCandidate.KeyName + " token on line " + lineNumber);
                            // Stops gathering after a match; the next '<' starts a new candidate.
                            inBrackets = false;
                        }
                    } else if (candidateSoFar.ToString().Length > m_MaxCharactersForCandidate) {
                        inBrackets = false;
                    }
                }
            }
            // Always true, so the caller's retry loop ends once the scan reaches the end of the
            // buffer without throwing.
            return true;
        }
    }
}
