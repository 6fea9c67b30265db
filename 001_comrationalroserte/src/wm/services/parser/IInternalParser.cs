using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser {
    /// <summary>
    /// Walks a buffer, gives candidates to the matching handler, and records the resulting tokens
    /// on the given tree.
    /// </summary>
    public interface IInternalParser {
    /// <summary>
    /// This IParser needs a tokentree to store tokens on (C# syntax)
    /// </summary>
    bool parse(ITokenTree tokenTree);
        /// <summary>
        /// Runs after parse on the same tree.
        /// </summary>
        void postParse(ITokenTree tokenTree);

        /// <summary>
        /// Method to determine character buffer sizing.
        /// Each handler specifies a max character that it will need, and then this checks which handler needs the most 
        /// to determine the sizing of the character buffer.
        /// </summary>
        /// <returns>the number of characters.</returns>
        int calculateMaximumCharactersForCandidate();

        /// <summary>
        /// Method to find the correct handler to handle a specific candidate
        /// This is an O^2 algorithm, but will be highly optimized, as will the min charaters to get a 'canhandle' token from
        /// the character buffer.
        /// </summary>
        /// <param name="candidate">a string value, representing the candidate</param>
        /// <returns>an IHandler that can handle the candidate, null otherwise.</returns>
        IHandler findHandlerForCandidate(string candidate);
    }
}
