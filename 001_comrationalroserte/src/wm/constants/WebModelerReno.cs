/*
 * Holds compile-time constants for the Web Modeler add-in: two stereotype names for association
 * kinds, the add-in's title, GUID, help and tooltip strings, and the ids and captions for a tool
 * menu and a context menu. Nothing here runs. Because every member is const, the C# compiler
 * copies each value into any assembly that uses it, so changing a value means rebuilding those
 * users too.
 */
namespace com.rational.rose.rte.wm.constants
{
	public class WebModelerReno
	{
		/// <summary>
		/// Stereotype names held as plain strings; any code that matches on them must use these
		/// exact spellings, including the space and the capital letters.
		/// </summary>
		public class Special_Stereotype_Names
		{
			public const System.String ASSOCIATION_LINK = "Wm Link";
			public const System.String ASSOCIATION_INCLUDE = "Wm Include";
		}
		/// <summary>
		/// Identity strings for the add-in itself, followed by two nested groups, one for the tool
		/// menu and one for the context menu.
		/// </summary>
		public class MenuConstants
		{
			public const System.String WM_ADDIN_TITLE = "Web Modeler";
			/// <summary>
			/// The GUID is stored as text with its surrounding braces, so any string comparison
			/// against it must include the braces too.
			/// </summary>
			public const System.String WM_ADDIN_GUID = "{48A86FF7-F9D7-46C2-9209-CDC177F65122}";
			public const System.String WM_ADDIN_HELP_TEXT = "Web Modeler";
			public const System.String WM_ADDIN_TOOL_TIP = "Web Modeler";
			/// <summary>
			/// Tool menu entries: a group GUID and id, then one command id per action, each with a
			/// title, help text and tooltip string that are identical within each command.
			/// </summary>
			public class ToolMenu
			{
				public const System.String WM_TOOL_MENU_GRP_GUID = "{B3FFF6CA-53CF-4A12-948D-94FDBFFFE3DD}";
				public const int WM_TOOL_MENU_GRP_ID = 100;
				public const int WM_ADDIN_ID = 101;
				public const int WM_ADDIN_GROUP_ID = 102;
				/// <summary>
				/// Command ids go up by two (103, 105, 107, 109), so 104, 106 and 108 are not
				/// assigned in this class.
				/// </summary>
				public const int WM_REVERSE_ENGINEER_COMMAND_ID = 103;
				public const System.String WM_REVERSE_ENGINEER_TITLE = "Reverse Engineer";
				public const System.String WM_REVERSE_ENGINEER_HELP = "Reverse Engineer";
				public const System.String WM_REVERSE_ENGINEER_TOOL_TIP = "Reverse Engineer";
				public const int WM_FORWARD_ENGINEER_COMMAND_ID = 105;
				public const System.String WM_FORWARD_ENGINEER_TITLE = "Generate Code";
				public const System.String WM_FORWARD_ENGINEER_HELP = "Generate Code";
				public const System.String WM_FORWARD_ENGINEER_TOOL_TIP = "Generate Code";
				public const int WM_USER_PREFERENCES_COMMAND_ID = 107;
				public const System.String WM_USER_PREFERENCES_TITLE = "User Preferences";
				public const System.String WM_USER_PREFERENCES_HELP = "User Preferences";
				public const System.String WM_USER_PREFERENCES_TOOL_TIP = "User Preferences";
				public const int WM_REVERSE_ENGINEER_NEW_COMMAND_ID = 109;
				public const System.String WM_REVERSE_ENGINEER_NEW_TITLE = "Reverse Engineer a New Web Application";
				public const System.String WM_REVERSE_ENGINEER_NEW_HELP = "Reverse Engineer a New Web Application";
				public const System.String WM_REVERSE_ENGINEER_NEW_TOOL_TIP = "Reverse Engineer a New Web Application";
			}
			/// <summary>
			/// Context menu entries: a group GUID, menu and submenu ids in the 100 and 200 ranges,
			/// and an Add submenu in the 300 range whose commands run from 311 to 317.
			/// </summary>
			public class ContextMenu
			{
				public const System.String WM_CONTEXT_MENU_GRP_GUID = "{79D2814E-D31C-4C35-89A2-58574276ACB1}";
				/// <summary>
				/// Ids 100 and 101 also appear in ToolMenu with other meanings, so an id alone does
				/// not tell the two menus apart; only the group GUIDs differ.
				/// </summary>
				public const int WM_CONTEXT_MENU_GRP_ID = 100;
				public const int WM_CONTEXT_SUBMENU_GRP_ID = 101;
				public const int WM_CONTEXT_MENU_ID = 200;
				public const int WM_CONTEXT_SUBMENU_ID = 201;
				public const int WM_CONTEXT_SUBSUBMENU_ID = 202;
				public const int WM_CONTEXT_ADD_MENU_ID = 300;
				public const int WM_CONTEXT_ADD_GROUP_ID = 301;
				/// <summary>
				/// The Add menu group ids are 300, 301 and 303; 302 is not used here.
				/// </summary>
				public const int WM_CONTEXT_ADD_SUB_GRP_ID = 303;
				public const System.String WM_CONTEXT_ADD_MENU_TITLE = "Add";
				public const System.String WM_CONTEXT_ADD_MENU_TIP = "Add";
				/// <summary>
				/// Each Add command has a title, a help string and a tooltip that puts "Add" before
				/// the item name, for example "Virtual Directory" becomes "Add Virtual Directory".
				/// </summary>
				public const int WM_ADD_VIRTUAL_ROOT_COMMAND_ID = 311;
				public const System.String WM_ADD_VIRTUAL_ROOT_TITLE = "Virtual Directory";
				public const System.String WM_ADD_VIRTUAL_ROOT_HELP = "Virtual Directory";
				public const System.String WM_ADD_VIRTUAL_ROOT_TOOL_TIP = "Add Virtual Directory";
				public const int WM_ADD_CLIENT_PAGE_COMMAND_ID = 312;
				public const System.String WM_ADD_CLIENT_PAGE_TITLE = "Client Page";
				public const System.String WM_ADD_CLIENT_PAGE_HELP = "Client Page";
				public const System.String WM_ADD_CLIENT_PAGE_TOOL_TIP = "Add Client Page";
				public const int WM_ADD_SERVER_PAGE_COMMAND_ID = 313;
				public const System.String WM_ADD_SERVER_PAGE_TITLE = "Add Server Page";
				public const System.String WM_ADD_SERVER_PAGE_HELP = "Server Page";
				public const System.String WM_ADD_SERVER_PAGE_TOOL_TIP = "Add Server Page";
				public const int WM_ADD_FORM_COMMAND_ID = 314;
				public const System.String WM_ADD_FORM_TITLE = "HTML Form";
				public const System.String WM_ADD_FORM_HELP = "HTML Form";
				public const System.String WM_ADD_FORM_TOOL_TIP = "Add HTML Form";
				public const int WM_ADD_INPUT_COMMAND_ID = 315;
				public const System.String WM_ADD_INPUT_TITLE = "HTML Input";
				public const System.String WM_ADD_INPUT_HELP = "HTML Input";
				public const System.String WM_ADD_INPUT_TOOL_TIP = "Add HTML Input";
				public const int WM_ADD_SELECT_COMMAND_ID = 316;
				public const System.String WM_ADD_SELECT_TITLE = "HTML Select";
				public const System.String WM_ADD_SELECT_HELP = "HTML Select";
				public const System.String WM_ADD_SELECT_TOOL_TIP = "Add HTML Select";
				public const int WM_ADD_TEXTAREA_COMMAND_ID = 317;
				public const System.String WM_ADD_TEXTAREA_TITLE = "HTML Textarea";
				public const System.String WM_ADD_TEXTAREA_HELP = "HTML Textarea";
				public const System.String WM_ADD_TEXTAREA_TOOL_TIP = "Add HTML Textarea";
			}
		}
	}
}
