using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.services.parser {
    /// <summary>
    /// A handler for one kind of tag: the parser asks canHandle on a candidate string, then calls
    /// handle to parse it into token data.
    /// </summary>
    public interface IHandler {
    /// <summary>
    /// A callback to this handler for the handler to add its own tokens (C# syntax)
    /// </summary>
    void addToTokenTree(ITokenTree tokenTree, ITokenData tokenData);

        /// <summary>
        /// if this class needs to, in form specific ways, validate the token tree.
        /// I did not want to sub-class the Generic Tokentree for this.
        /// </summary>
        void callSpecializedTokenTreeValidator(ICodeModelElement cme, ITokenTree tokenTree);

        /// <summary>
        /// Method to check to determine whether this IHandler can handle the given candidate
        /// </summary>
        /// <returns>boolean indicating whether or not it can handle the candidate.</returns>
        bool canHandle(string candidate);

        /// <summary>
        /// Method to Determine Whether this token allows multiple instances of tokens of this type.
        /// </summary>
        bool duplicatesAllowed();

        /// <summary>
        /// main parsing entry point for IParser. Parsing code, upon success puts tokens on the token tree (C# syntax)
        /// </summary>
        ITokenData handle();

        /// <summary>
        /// Method to handle parsing tokens that are not in key=value pairs format.
        /// These tokens are parsed manually.
        /// </summary>
        /// <param name="automaticallyGeneratedKey">a string value to use as if the key from a key value pair.</param>
        /// <returns>an ITokenData data structure.</returns>
        ITokenData parseNonKeyValuePair(string automaticallyGeneratedKey);

        /// <summary>
        /// imposed by interface ing --- notified to do live validation using callbacks into the xmlui (C# syntax)
        /// </summary>
        void validate(ITokenData tokenData);

        /// <summary>
        /// The key under which this handler's tokens are stored; duplicatesAllowed says whether
        /// more than one token with it may exist.
        /// </summary>
        string KeyName { get; }

        /// <summary>
        /// Method to determine the number of characters each handler needs to be able to 
        /// parse to determine if it can handle a specific candidate
        /// </summary>
        /// <returns>an int, the maximum number of characters this handler will need to check.</returns>
        int MaxCharactersForCandidate { get; }
    }
}
