using com.rational.rose.rte.common.fileSystem;

namespace com.rational.rose.rte.wm.services.parser {
    /// <summary>
    /// Lets internal parsers reach the buffer and file currently being parsed, and report how far
    /// they have got.
    /// </summary>
    public interface IParserCallback {

        /// <summary>
        /// Property para current character buffer being associated with this callback (C# syntax)
        /// </summary>
        /// <returns> ICharacterBuffer
        /// </returns>
        ICharacterBuffer CurrentCharacterBuffer { get; }
        /// <summary>
        /// Property para current file name being associated with this callback (C# syntax)
        /// </summary>
        /// <returns> string
        /// </returns>
        string CurrentFileName { get; }

        /// <summary>
        /// Property for setting the LastInternalParserPosition (C# syntax)
        /// </summary>
        /// <returns> int
        /// </returns>
        int LastInternalParserPosition { set; }

        /// <summary>
        /// Method to determine if a given character position is inside a server side scriptlet.
        /// Since the server side scriptlets flatten pages into one set of tokens in TokenTree, this is used to help
        /// with certain validations during this flattened parsing of files.
        /// </summary>
        /// <param name="position">the position of the given character</param>
        /// <returns>a boolean indicating whether or not the character position is inside a server side scriptlet.</returns>
        bool isInServerSideScriptlet(int position);
    }
}
