/*
 * Supplies a fixed lookup table for the XML-Schema user preferences dialog and the new XML
 * namespace dialog. Each row pairs a string key with a value that is display text, a width written
 * as a string, or a System.Drawing.Point giving a control location or size. The table lives in one
 * static array, which getContents hands to the ResourceBundle base through its override. Some keys
 * come from the public constants so callers can name them without retyping the literal; the rest
 * appear only as literals inside the table.
 */
using System.Drawing;
using System.Resources;
namespace com.rational.rose.rte.common.localization
{


	/// <summary> Resources for Rational Rose XML Generator tool.
	/// </summary>
	public class XmlUIBundle : ResourceBundle
	{

        /// <summary>
        /// These two constants only expose the literal strings; neither appears as a key in the
        /// contents table.
        /// </summary>
        public const System.String TRUE_Renamed = "TRUE";
        public const System.String FALSE_Renamed = "FALSE";
        /// <summary>
        /// Each USER_PREFS constant's value, not its name, is the key used in the first eight rows
        /// of contents, so USER_PREFS_DIALOG_TITLE looks up "XML_USER_PREFS_DIALOG_TITLE" and
        /// yields "XML-Schema User Preferences".
        /// </summary>
        public const System.String USER_PREFS_DIALOG_TITLE = "XML_USER_PREFS_DIALOG_TITLE";
        public const System.String USER_PREFS_DEFAULT_SCHEMA_TAG = "DEFAULT_SCHEMA_TAG";
        public const System.String USER_PREFS_DIRECTED_MODELING_TAG = "DIRECTED_MODELING_TAG";
        public const System.String USER_PREFS_RTE_TAG = "RTE_TAG";
        public const System.String USER_PREFS_DIRECTED_MODELING_OFF = "DIRECTED_MODELING_OFF";
        /// <summary>
        /// The key "NEW_NAMESPACE_DIALOG" and the literal key
        /// "XMLUSERPREFS_SHOW_NEW_NAMESPACE_DIALOG" are separate rows that happen to hold the same
        /// text, so editing one label leaves the other unchanged.
        /// </summary>
        public const System.String USER_PREFS_NEW_NAMESPACE = "NEW_NAMESPACE_DIALOG";
        public const System.String USER_PREFS_NAMESPACE_REF = "NAMESPACE_REFERENCE";
        /// <summary>
        /// "HIGHLIGHT_INVALID_RELATIONS" and "XMLUSERPREFS_HIGHLIGHT_INVALID_RELATION" are likewise
        /// separate rows with their own text.
        /// </summary>
        public const System.String USER_PREFS_HIGHLIGHT_INVALID_RELATIONS = "HIGHLIGHT_INVALID_RELATIONS";

        /// <summary>
        /// Every row is a two-element array of key then value, and values are typed Object, so
        /// callers must cast to what each row holds: widths such as "88" are strings needing
        /// parsing, and every _LOCATION and _SIZE row holds a Point, not a Size, so a cast to Size
        /// would fail. The three buttons share one size and are spaced by their X values: OK at 210
        /// plus width 75 ends at 285, Cancel starts at 287 and ends at 362, Help starts at 364. The
        /// three tab pages all share location (4, 25) and size (416, 355).
        /// </summary>
        internal static System.Object[][] contents = new System.Object[][]{new System.Object[]{USER_PREFS_DIALOG_TITLE, "XML-Schema User Preferences"}, new System.Object[]{USER_PREFS_DEFAULT_SCHEMA_TAG, "Default Schema"}, new System.Object[]{USER_PREFS_DIRECTED_MODELING_TAG, "Directed Modeling"}, new System.Object[]{USER_PREFS_RTE_TAG, "RTE"}, new System.Object[]{USER_PREFS_DIRECTED_MODELING_OFF, "Turn off all Directed Modeling Features"}, new System.Object[]{USER_PREFS_NEW_NAMESPACE, "Show New Namespace Dialog"}, new System.Object[]{USER_PREFS_NAMESPACE_REF, "Show Namespace Reference Dialog"}, new System.Object[]{USER_PREFS_HIGHLIGHT_INVALID_RELATIONS, "Hightlight invalid relationships"}, new System.Object[]{"XMLUSERPREFS_MENU_INSERT", "Insert"}, new System.Object[]{"XMLUSERPREFS_MENU_DELETE", "Delete"}, new System.Object[]{"XMLUSERPREFS_DEFAULT_SCHEMA", "Default Schema"}, new System.Object[]{"XMLUSERPREFS_NS_NAME", "NS Name"}, new System.Object[]{"XMLUSERPREFS_REFERENCES", "References"}, new System.Object[]{"XMLUSERPREFS_NS_PREFIX", "NS Prefix"}, new System.Object[]{"XMLUSERPREFS_SH_DIALOG", "Show/Hide Dialogs"}, new System.Object[]{"XMLUSERPREFS_SHOW_NEW_NAMESPACE_DIALOG", "Show New Namespace Dialog"}, new System.Object[]{"XMLUSERPREFS_SHOW_NAMESPACE_REFERENCE_DIALOG", "Show Namespace Reference Dialog"}, new System.Object[]{"XMLUSERPREFS_HIGHLIGHT_INVALID_RELATION", "Highlight invalid relationships"}, new System.Object[]{"XMLUSERPREFS_SHOW_UNASSIGNED_ELEMENT_DIALOG", "Show Unassigned Element Dialog"}, new System.Object[]{"XMLUSERPREFS_MODEL_FILE_WIDTH", "88"}, new System.Object[]{"XMLUSERPREFS_NS_NAME_WIDTH", "88"}, new System.Object[]{"XMLUSERPREFS_REFERENCES_WIDTH", "88"}, new System.Object[]{"XMLUSERPREFS_NS_PREFIX_WIDTH", "88"}, new System.Object[]{"XMLUSERPREFS_AUTOSCALEBASE_SIZE", new System.Drawing.Point(5, 13)}, new System.Object[]{"XMLUSERPREFS_CLIENT_SIZE", new System.Drawing.Point(457, 468)}, new System.Object[]{"XMLUSERPREFS_TABCONTROL_LOCATION", new System.Drawing.Point(16, 16)}, new System.Object[]{"XMLUSERPREFS_TABCONTROL_SIZE", new System.Drawing.Point(424, 394)}, new System.Object[]{"XMLUSERPREFS_OK_BUTTON_LOCATION", new System.Drawing.Point(210, 427)}, new System.Object[]{"XMLUSERPREFS_OK_BUTTON_SIZE", new System.Drawing.Point(75, 23)}, new System.Object[]{"XMLUSERPREFS_CANCEL_BUTTON_LOCATION", new System.Drawing.Point(287, 427)}, new System.Object[]{"XMLUSERPREFS_CANCEL_BUTTON_SIZE", new System.Drawing.Point(75, 23)}, new System.Object[]{"XMLUSERPREFS_HELP_BUTTON_LOCATION", new System.Drawing.Point(364, 427)}, new System.Object[]{"XMLUSERPREFS_HELP_BUTTON_SIZE", new System.Drawing.Point(75, 23)}, new System.Object[]{"XMLUSERPREFS_DEFAULT_SCHEMA_LOCATION", new System.Drawing.Point(4, 25)}, new System.Object[]{"XMLUSERPREFS_DEFAULT_SCHEMA_SIZE", new System.Drawing.Point(416, 355)}, new System.Object[]{"XMLUSERPREFS_DEFAULT_SCHEMA_VIEW_LOCATION", new System.Drawing.Point(16, 24)}, new System.Object[]{"XMLUSERPREFS_DEFAULT_SCHEMA_VIEW_SIZE", new System.Drawing.Point(384, 325)}, new System.Object[]{"XMLUSERPREFS_DIRECTED_MODELING_LOCATION", new System.Drawing.Point(4, 25)}, new System.Object[]{"XMLUSERPREFS_DIRECTED_MODELING_SIZE", new System.Drawing.Point(416, 355)}, new System.Object[]{"XMLUSERPREFS_DIRECTED_MODELING_FEATURES_LOCATION", new System.Drawing.Point(16, 24)}, new System.Object[]{"XMLUSERPREFS_DIRECTED_MODELING_FEATURES_SIZE", new System.Drawing.Point(350, 16)}, new System.Object[]{"XMLUSERPREFS_SHOW_DIALOGS_LOCATION", new System.Drawing.Point(16, 50)}, new System.Object[]{"XMLUSERPREFS_SHOW_DIALOGS_SIZE", new System.Drawing.Point(380, 206)}, new System.Object[]{"XMLUSERPREFS_SHOW_NEW_NAMESPACE_LOCATION", new System.Drawing.Point(24, 28)}, new System.Object[]{"XMLUSERPREFS_SHOW_NEW_NAMESPACE_SIZE", new System.Drawing.Point(200, 16)}, new System.Object[]{"XMLUSERPREFS_SHOW_NAMESPACE_REF_LOCATION", new System.Drawing.Point(24, 52)}, new System.Object[]{"XMLUSERPREFS_SHOW_NAMESPACE_REF_SIZE", new System.Drawing.Point(200, 16)}, new System.Object[]{"XMLUSERPREFS_HIGHLIGHT_INVALID_RELATION_LOCATION", new System.Drawing.Point(16, 264)}, new System.Object[]{"XMLUSERPREFS_HIGHLIGHT_INVALID_RELATION_SIZE", new System.Drawing.Point(200, 16)}, new System.Object[]{"XMLUSERPREFS_RTE_OPTION_LOCATION", new System.Drawing.Point(4, 25)}, new System.Object[]{"XMLUSERPREFS_RTE_OPTION_SIZE", new System.Drawing.Point(416, 355)}, new System.Object[]{"XMLUSERPREFS_ELEMENT_DIALOG_LOCATION", new System.Drawing.Point(16, 24)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_DIALOG_TITLE", "New XML Namespace"}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_NAMESPACE_NAME", "Namespace Name:"}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_TARGET_NAMESPACE_URI", "Target Namespace URI:"}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_SCHEMA_FILE_NAME", "Schema File Name:"}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_ADD_XML_SCHEMA_FILE", "Add XML Schema File"}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_CREATE_NEW_XML_NAMESPACE", "Create a new XML Namespace"}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_CREATE_NEW_NAMESPACE_SUPPORT_STRUCTURES", "Create a new Namespace and supporting structures"}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_NAMESPACE_NAME_EDIT_LOCATION", new System.Drawing.Point(144, 20)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_NAMESPACE_NAME_EDIT_SIZE", new System.Drawing.Point(240, 21)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_NAMESPACE_NAME_LABEL_LOCATION", new System.Drawing.Point(3, 23)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_NAMESPACE_NAME_LABEL_SIZE", new System.Drawing.Point(120, 13)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_TARGET_NAMESPACE_URI_EDIT_LOCATION", new System.Drawing.Point(144, 50)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_TARGET_NAMESPACE_URI_EDIT_SIZE", new System.Drawing.Point(240, 21)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_TARGET_NAMESPACE_URI_LABEL_LOCATION", new System.Drawing.Point(3, 53)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_TARGET_NAMESPACE_URI_LABEL_SIZE", new System.Drawing.Point(120, 13)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_ADD_SCHEMA_FILE_CHECKBOX_LOCATION", new System.Drawing.Point(3, 80)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_ADD_SCHEMA_FILE_CHECKBOX_SIZE", new System.Drawing.Point(240, 21)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_SCHEMA_FILE_NAME_EDIT_LOCATION", new System.Drawing.Point(144, 110)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_SCHEMA_FILE_NAME_EDIT_SIZE", new System.Drawing.Point(240, 21)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_SCHEMA_FILE_NAME_LABEL_LOCATION", new System.Drawing.Point(20, 113)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_SCHEMA_FILE_NAME_LABEL_SIZE", new System.Drawing.Point(100, 13)}};
				

        /// <summary>
        /// Gives the ResourceBundle base the key/value rows; the table is built once when the class
        /// is initialised, not on each call.
        /// </summary>
        public override System.Object[][] getContents()
        {
            // Returns the static array itself rather than a copy, so a caller that replaces an
            // element alters the table for every later call in the process, since the field is not
            // readonly.
            return contents;
        }

        /// <summary>
        /// Takes no arguments and does no work of its own; all data comes from the static table, so
        /// any instance returns the same contents.
        /// </summary>
        public XmlUIBundle()
        {
        }

	}
}
