/*
 * Declares the exceptions the parser raises. The four token-specific kinds share one abstract base
 * that stores a token name and a line number. WmParser.handleException reads these two values to
 * fill in its warning. IncorrectHandlerException carries only a message.
 */
using System;

namespace com.rational.rose.rte.wm.services.parser {

    /// <summary>
    /// <b>*</b> a general encompassing exception for all token processing errors
    /// </summary>
    public abstract class TokenException : Exception {

        // offset within buffer for the end of this token
        private int m_Line;
        private string m_TokenName;

        public virtual int Line {
            get {
                return m_Line;
            }
        }

        public virtual string TokenName {
            get {
                return m_TokenName;
            }
        }

        public TokenException(string token, int line) : base(token + "  " + line) {
            this.m_TokenName = token;
            this.m_Line = line;
        }
    }

    public class EndOfFileWhileParsingException : TokenException {
        public EndOfFileWhileParsingException(string token, int line) : base(token, line) {
        }
    }

    /// <summary>
    /// This derives from Exception rather than TokenException, so it has no Line or TokenName, and
    /// handleException reports it with the general error label.
    /// </summary>
    public class IncorrectHandlerException : Exception {
        public IncorrectHandlerException(string message) : base(message) {
        }
    }

    public class InvalidTokenDataException : TokenException {
        public InvalidTokenDataException(string token, int line) : base(token, line) {
        }
    }

    public class MalformedTokenException : TokenException {
        public MalformedTokenException(string token, int line) : base(token, line) {
        }
    }

    public class TokenTreeConstructionException : TokenException {
        public TokenTreeConstructionException(string token, int line) : base(token, line) {
        }
    }
}
