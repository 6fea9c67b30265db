namespace com.rational.rose.rte.common.xmlDiff.input
{
    /**
    All constant strings related to parsing the
    input XML input file.
    */
    public class IInputInfoTags
    {

        // The root tag, containing FileInfo and DiffSettings.
        internal const string ROOT_TAG = "InputInfo";

        // The info about the files in input.xml.
        internal const string FILE_INFO_TAG = "FileInfo";

        // The pair of absolute paths.
        internal const string ABSOLUTE_PATH_PAIR_TAG = "AbsolutePathPair";
        /** Our path1. */
        internal const string ABSOLUTE_PATH1_TAG = "Path1";
        /** Our path2. */
        internal const string ABSOLUTE_PATH2_TAG = "Path2";

        /** A pair of files. */
        internal const string FILE_PAIRS_TAG = "FilePairs";
        /** A file pair... */
        internal const string FILE_PAIR_TAG = "FilePair";
        /** The first file name. */
        internal const string FIRST_FILE = "File1";
        /** The second file name. */
        internal const string SECOND_FILE = "File2";

        // The diff information in input.xml.
        internal const string DIFF_SETTINGS_TAG = "DiffSettings";

        // A list of ID's to use when comparing elements.
        internal const string IDS_TAG = "IDList";

        // An example of an ID to use when comparing elements.
        internal const string ID_TAG = "ID";

        // The delimiter to use when printing out element names.
        internal const string DELIMITER_TAG = "Delimiter";

        // What to compare when comparing elements.
        internal const string WHEN_COMPARING_ELEMENT_TAG = "WhenComparingElement";

        // Whether to compare child nodes.
        internal const string USE_CHILD_COMPARISON_TAG = "UseChildComparison";

        // Whether to report deleted or added child nodes in output.
        internal const string REPORT_CHILD_MISMATCH_TAG = "ReportChildMismatch";
    }
}
