using System;
using System.IO;
using System.Windows.Forms;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.common.reporting;
using com.rational.rose.rte.common.services;
using com.rational.rose.rte.common.services.parser;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.wm.services.parser.asp;
using com.rational.rose.rte.wm.services.parser.html;
using com.rational.rose.rte.wm.services.parser.jsp;

namespace com.rational.rose.rte.wm.services.parser {
    /// <summary>
    /// <b>*</b> This class defines methods for parsing server side file and their embedded, or contained
    /// Client side files.
    /// It currently detects server side scripts.
    /// </summary>
    public class WmParser : AbstractService, IWmParser, IParser, IParserCallback {
        /// <summary>
        /// Offset just past the last start token recognised by a server-side parser; error recovery
        /// resumes from the line after it.
        /// </summary>
        private int m_LastInternalParserPosition = 0;
        private ICharacterBuffer m_CurrentCharacterBuffer;
        private string m_CurrentFileName = "";
        private IReportingFacade m_ReportingFacade = null;
        private bool m_ParsedLastFileSucessfully;
        /// <summary>
        /// One [start, end] offset pair per tree node of the last parsed file; null when the tree
        /// is empty or before parsing begins.
        /// </summary>
        private int[][] m_ScriptletLookupArray;
        /// <summary>
        /// Reset per file; once it exceeds the configured threshold, both parse loops stop
        /// retrying.
        /// </summary>
        private int m_CurrentParseErrors;

        public virtual ICharacterBuffer CurrentCharacterBuffer {
            get {
                return m_CurrentCharacterBuffer;
            }
        }

        public virtual string CurrentFileName {
            get {
                return m_CurrentFileName;
            }
        }

        public virtual int LastInternalParserPosition {
            set {
                m_LastInternalParserPosition = value;
            }
        }

        public WmParser() {
            m_ReportingFacade = WebModelerFactory.Instance.ReportingFacade;
        }

        /// <summary>
        /// Called after the server-side pass and before the client-side pass, so only server-side
        /// tokens are in the tree. The pairs therefore mark server-side regions only.
        /// </summary>
        private void calculateScriptletLookupArray(ITokenTree tokenTree) {
            ICodeModelElementCollection nodes = tokenTree.AllNodes;
            int numNodes = nodes.Count;
            int localIterator = 0;

            if (numNodes == 0) {
                m_ScriptletLookupArray = null;
            } else {
                m_ScriptletLookupArray = new int[numNodes][];
                for (int i = 0; i < numNodes; i++) m_ScriptletLookupArray[i] = new int[2];
                while (nodes.hasMoreElements()) {
                    ICodeModelElement item = nodes.nextElement();
                    m_ScriptletLookupArray[localIterator][0] = item.TokenData.StartTagOffset;
                    m_ScriptletLookupArray[localIterator][1] = item.TokenData.EndTagOffset;
                    localIterator++;
                }
            }
        }

        /// <summary>
        /// Both bounds are inclusive, so a position equal to a token's start or end offset counts
        /// as inside.
        /// </summary>
        public virtual bool isInServerSideScriptlet(int position) {
            // NOTE: the lookup array is only maintained for the last file that is parsed
            //       thus the results of this method are only valid after a call to the
            //       parse(IFileSystemElementCollection fileSystemElementCollection) methods

            if (m_ScriptletLookupArray == null) {
                return false;
            }

            bool result = false;

            // look for a ?server-side? scriptlet that envolopes the start
            // position of the given token or that envelopes the end
            // position of the token data
            for (int i = 0; !result && i < m_ScriptletLookupArray.Length; i++) {
                if ((position >= m_ScriptletLookupArray[i][0] && position <= m_ScriptletLookupArray[i][1])) {
                    result = true;
                }
            }

            return result;
        }

        // the main parse method, parses & constructs the token trees for each file in the collection
        public virtual IParseData parse(IFileSystemElementCollection fileSystemElementCollection) {
            return parse(fileSystemElementCollection, NullStatusCallback.Instance);
        }

        public virtual IParseData parse(IFileSystemElementCollection fileSystemElementCollection, IStatusCallback statusCallback) {
            IParseData parseData = new ParseData();
            int numElements = fileSystemElementCollection.Count;
            if (numElements <= 0) {
                return parseData;
            }
            int count = 1;
            // Integer division gives each file an equal share, e.g. 3 files give 33 each, so
            // progress reaches 33, 66, 99. With more than 100 files the share is 0.
            int percentage = 100 / numElements;

            //enumerate trough each passed file
            while (fileSystemElementCollection.hasMoreElements()) {
                IFileSystemElement currentElement = fileSystemElementCollection.nextElement();

                // guard against processing a directory
                if (currentElement.Directory) continue;

                // initialization
                m_CurrentFileName = currentElement.Name;
                string fileNameMessage = m_ReportingFacade.reportStatus(this, StatusType.DEBUG, "PARSER_NOW_PARSING_FILE", m_CurrentFileName);
                // The count advances only for files, since directories were skipped above.
                statusCallback.updateWithMessage(percentage * count++, fileNameMessage);

                // build token tree for that file
                ITokenTree tokenTree = new TokenTree();

                // handle IO exception reading file
                try {
                    // read raw file
                    currentElement.readInFile();

                    // get handle to in memory start of buffer
                    m_CurrentCharacterBuffer = currentElement.CharacterBuffer.copyAndDetach();

                } catch (System.IO.IOException) {
                    // On a read failure the file is still recorded with an empty tree, so every
                    // non-directory input has an entry in the result.
                    m_ReportingFacade.reportStatus(this, StatusType.ERROR, "PARSER_COULDNT_READ_IN_FILE", currentElement.Name);
                    parseData.addFileWithParseErrors(currentElement);
                    parseData.addTokenTree(currentElement, tokenTree);
                    continue;
                }

                // parse rest of file and save result
                tokenTree = parse(currentElement);
                parseData.addTokenTree(currentElement, tokenTree);

                // check to see if the file parsed okay, if not the file has errors
                // cannot make attributions about file without considering the internal and
                // external parser rolled up into one
                if (!m_ParsedLastFileSucessfully) {
                    parseData.addFileWithParseErrors(currentElement);
                    m_ReportingFacade.reportStatus(this, StatusType.ERROR, "PARSER_TOO_MANY_ERRORS", currentElement.Name);
                } else {
                    m_ReportingFacade.reportStatus(this, StatusType.ROSE_STATUS, "PARSER_SUCCESSFULLY_PARSED_FILE", currentElement.Name);
                }
            }

            return parseData;
        }

        /// <summary>
        /// Reports the error, counts it, and moves the buffer index to the line after the last
        /// recognised start token, so a retry resumes past the failing construct.
        /// </summary>
        private void handleException(Exception e, string file) {
            string label = "";
            string token = "";
            string line = "";

            if (e is MalformedTokenException) {
                label = "PARSER_MALFORMED_TOKEN";
                line = ((MalformedTokenException)e).Line.ToString();
                token = ((MalformedTokenException)e).TokenName;

            } else if (e is InvalidTokenDataException) {
                label = "PARSER_INVALID_TOKENDATA";
                line = ((InvalidTokenDataException)e).Line.ToString();
                token = ((InvalidTokenDataException)e).TokenName;

            } else if (e is EndOfFileWhileParsingException) {
                label = "PARSER_END_OF_FILE";
                line = ((EndOfFileWhileParsingException)e).Line.ToString();
                token = ((EndOfFileWhileParsingException)e).TokenName;

            } else if (e is TokenTreeConstructionException) {
                label = "PARSER_TOKENTREE_CONSTRUCTION";
                line = ((TokenTreeConstructionException)e).Line.ToString();
                token = ((TokenTreeConstructionException)e).TokenName;
            } else {
                // Only token exceptions carry a line and token name; for others both stay empty in
                // the report arguments.
                label = "PARSER_GENERAL_ERROR";
            }

            string[] stringArray = Utilities.stringArrayFromStrings(token, line, file);
            m_ReportingFacade.reportStatus(this, StatusType.WARNING, label, stringArray);
            m_CurrentParseErrors++;

            // The resume point is derived from the last recorded start-token position, not from
            // where the exception arose.
            int nextLine = m_CurrentCharacterBuffer.getOffsetOfNextLine(m_LastInternalParserPosition);
            m_CurrentCharacterBuffer.Index = nextLine;
        }

        // main parse method
        private ITokenTree parse(IFileSystemElement fileSystemElement) {
            // for determining if we should break out early because there are
            // too many errors in the file
            int numberOfParseErrorsCeiling = WebModelerFactory.Instance.PersistantStorageFacade.getParserErrorThreshold();

            // at start of document
            m_CurrentParseErrors = 0;
            m_LastInternalParserPosition = 0;
            // Cleared so that scriptlet lookups during this file never see offsets from the
            // previous file.
            m_ScriptletLookupArray = null;

            // blank token tree receives the tokens after they've been recognized
            ITokenTree tokenTree = new TokenTree();

            // fetch the proper internal/server-side or external/client-side parser for
            // the given file element
            IInternalParser internalParser = determineServerSideParser(fileSystemElement);

            // If one exists, parse the internal server-side synatax first
            if (internalParser != null) {
                // change while loop to allow servlet file that can't be parsed
                // to return a token tree that's empty - don't halt the rest of the process

                bool parseResult = false;
                // Each failure is reported and the scan re-entered after skipping a line. The loop
                // ends on a clean pass, when the error count passes the threshold, or when no next
                // line remains.
                while (m_CurrentParseErrors <= numberOfParseErrorsCeiling && !parseResult) {
                    try {
                        parseResult = internalParser.parse(tokenTree);
                    } catch (Exception e) {
                        // NOTE: have to pass the file name as a local variable here
                        // since we're inside a loop that may contain many files
                        handleException(e, fileSystemElement.Name);

                        // check to see if we're out of characters
                        if (m_CurrentCharacterBuffer.getOffsetOfNextLine(m_LastInternalParserPosition) == -1) {
                            // break out of while loop
                            break;
                        }
                    }
                }

                // NOTE: we need to set and reset the index here, rather than in
                // the individual internal parsers or the lookup ranges (used to determine 
                // if tokens are between server side tags) will not be correct, since
                // the lookup is based on the offsets that are calculated in the internal parser

                // build the array of lookup ranges that are used to determine 
                // if a token is positioned between server side tags
                calculateScriptletLookupArray(tokenTree);

                // reset the index
                m_CurrentCharacterBuffer.resetIndex();

            }

            // parse the client side or 'external' syntax, that is html, javascript, etc.
            HtmlParser clientSideParser = new HtmlParser(this);
            // The error count and threshold are shared with the server-side pass, so errors there
            // shorten this pass.
            bool externalParseResult = false;
            while (m_CurrentParseErrors <= numberOfParseErrorsCeiling && !externalParseResult) {
                try {
                    externalParseResult = clientSideParser.parse(tokenTree);
                } catch (Exception e) {
                    // NOTE: have to pass the file name as a local variable here
                    // since we're inside a loop that may contain many files
                    handleException(e, fileSystemElement.Name);

                    // check to see if we're out of characters
                    if (m_CurrentCharacterBuffer.getOffsetOfNextLine(m_LastInternalParserPosition) == -1) {
                        // break out of while loop
                        break;
                    }
                }
            }

            // check to see if the parse was aborted because we encountered too
            // many errors in the file
            if (m_CurrentParseErrors > numberOfParseErrorsCeiling) {
                m_ParsedLastFileSucessfully = false;
            } else {
                // if too many errors weren't hit, call the postParse callback
                if (internalParser != null) {
                    internalParser.postParse(tokenTree);
                }
                m_ParsedLastFileSucessfully = true;
            }
            return tokenTree;
        }

        /// <summary>
        /// Client extensions are checked first, so an extension listed as client-side never gets a
        /// server-side parser. Unknown extensions get none either.
        /// </summary>
        private IInternalParser determineServerSideParser(IFileSystemElement file) {
            string extension = file.Extension;
            // if the element is a client-side file, parse with HypertextParser
            if (Utilities.stringArrayContainsIgnoreCase(Platform.AllValidClientExtensions, extension)) {
                return null;
            } else if (Platform.JSP.isType(extension)) {
                return new JspParser(this);
            } else if (Platform.ASP.isType(extension)) {
                return new AspParser(this);
            } else {
                return null;
            }
        }

        // main (for now)
        public static void main(string[] args) {
            // get handle to model
            WebModelerFactory wmf = WebModelerFactory.Instance;
            wmf.initialize();

            // load up the file system facade
            IFileSystemFacade fileSystemFacade = wmf.FileSystemFacade;

            // get rpterface to reporting facade
            IReportingFacade rptFacade = wmf.ReportingFacade;

            // get hold to the parser
            IWmParser parser = wmf.Parser;

            // parse the collection
            IFileSystemElementCollection fileSystemElementCollection = null;

            // get empty file system element collection
            fileSystemElementCollection = fileSystemFacade.createEmptyFileCollection();

            // open file and add it to the collection
            IFileSystemElement fileSystemElement = null;
            // The first argument is an optional file path; otherwise a fixed sample path is
            // parsed.
            if (args.Length > 0) {
                fileSystemElement = wmf.FileSystemFacade.createFileSystemElementFromQualifiedFileName(args[0]);
            } else {
                fileSystemElement = wmf.FileSystemFacade.createFileSystemElementFromQualifiedFileName("C:\\Projects\\wm-xml\\test\\parser\\aspsamples\\operations.asp");
            }
            fileSystemElementCollection.addElement(fileSystemElement);

            // parse the files
            IParseData parseData = ((IParser)parser).parse(fileSystemElementCollection);

            // dump the results
            rptFacade.xmlDump("Original parse data", new ParseDataTraverser(parseData));
            MessageBox.Show("done.");
            Console.Out.WriteLine("Done.");
        }
    }
}
