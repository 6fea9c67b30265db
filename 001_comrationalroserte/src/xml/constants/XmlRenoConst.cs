/*
 * Groups the fixed strings and numeric IDs that name the XML Schema add-in and its menu commands,
 * split into nested classes for the tool menu and the context menu. No code runs here; every
 * member is a compile-time constant, so callers copy the values into their own assemblies when
 * compiled and must be rebuilt after any change. Each command follows one pattern: a numeric
 * command ID, a display title, and help and tooltip strings set equal to that title.
 */
using System;

namespace com.rational.rose.rte.xml.constants
{
	public class XmlRenoConst
	{
		/// <summary> Menu constants</summary>
		public class MenuConstants
		{
			/// <summary> AddIn constants.
			/// Note - ensure that addin.mdl is synchronized with these values.
			/// </summary>
			public const string XML_ADDIN_TITLE = "XML Schema";
			public const string XML_ADDIN_GUID = "{930F3DD4-DAC1-4d7a-84EA-82A3505AB918}";

			/// <summary>
			/// Help and tooltip text reuse the title, so renaming the title changes all three at
			/// once.
			/// </summary>
			public const string XML_ADDIN_HELP_TEXT = XML_ADDIN_TITLE;
			public const string XML_ADDIN_TOOL_TIP = XML_ADDIN_TITLE;

			/// <summary> Tool menu constants</summary>
			public class ToolMenu
			{
				/// <summary>
				/// The numbers in this class sit under this group GUID string. The same values 100
				/// and 101 appear again in ContextMenu under a different GUID string, so an ID
				/// alone does not say which menu it belongs to.
				/// </summary>
				public const string XML_TOOL_MENU_GRP_GUID = "{AEE21183-9B70-4749-A1BC-014119C08759}";
				public const int XML_TOOL_MENU_GRP_ID = 100;
				public const int XML_ADDIN_ID = 101;
				public const int XML_ADDIN_GROUP_ID = 102;

				public const int XML_USER_PREFERENCES_COMMAND_ID = 110;
				public const string XML_USER_PREFERENCES_TITLE = "User Preferences";
				public const string XML_USER_PREFERENCES_HELP = XML_USER_PREFERENCES_TITLE;
				public const string XML_USER_PREFERENCES_TOOL_TIP = XML_USER_PREFERENCES_TITLE;
			}

			/// <summary> Context menu constants</summary>
			public class ContextMenu
			{
				/// <summary>
				/// Structure IDs for the context menu are the group IDs 100 and 101, then the menu,
				/// submenu and sub-submenu at 200, 201 and 202. The command IDs 103 and 104 below
				/// fall between these two ranges.
				/// </summary>
				public const string XML_CONTEXT_MENU_GRP_GUID = "{8BA4CA67-D0EE-4860-8BC8-1C3B9E7D3A7E}";
				public const int XML_CONTEXT_MENU_GRP_ID = 100;
				public const int XML_CONTEXT_SUBMENU_GRP_ID = 101;
				public const int XML_CONTEXT_MENU_ID = 200;
				public const int XML_CONTEXT_SUBMENU_ID = 201;
				public const int XML_CONTEXT_SUBSUBMENU_ID = 202;

				public const int XML_NEW_NAMESPACE_COMMAND_ID = 103;
				public const string XML_NEW_NAMESPACE_TITLE = "New Namespace";
				public const string XML_NEW_NAMESPACE_HELP = XML_NEW_NAMESPACE_TITLE;
				public const string XML_NEW_NAMESPACE_TOOL_TIP = XML_NEW_NAMESPACE_TITLE;

				public const int XML_NEW_SCHEMA_COMMAND_ID = 104;
				public const string XML_NEW_SCHEMA_TITLE = "New Schema";
				public const string XML_NEW_SCHEMA_HELP = XML_NEW_SCHEMA_TITLE;
				public const string XML_NEW_SCHEMA_TOOL_TIP = XML_NEW_SCHEMA_TITLE;

				/// <summary>
				/// The Add submenu uses the 300 range for itself (300, 301 and 303) and numbers its
				/// item commands from 311 upward. Unlike the other entries, it has a title and a
				/// tip but no help string.
				/// </summary>
				public const int XML_CONTEXT_ADD_MENU_ID = 300;
				public const int XML_CONTEXT_ADD_GROUP_ID = 301;
				public const int XML_CONTEXT_ADD_SUB_GRP_ID = 303;
				public const string XML_CONTEXT_ADD_MENU_TITLE = "Add";
				public const string XML_CONTEXT_ADD_MENU_TIP = XML_CONTEXT_ADD_MENU_TITLE;

				public const int XML_ADD_ATTRIBUTE_COMMAND_ID = 311;
				public const string XML_ADD_ATTRIBUTE_TITLE = "Attribute";
				public const string XML_ADD_ATTRIBUTE_HELP = XML_ADD_ATTRIBUTE_TITLE;
				public const string XML_ADD_ATTRIBUTE_TOOL_TIP = XML_ADD_ATTRIBUTE_TITLE;

				public const int XML_ADD_ATTRIBUTE_GROUP_COMMAND_ID = 312;
				public const string XML_ADD_ATTRIBUTE_GROUP_TITLE = "Attribute Group";
				public const string XML_ADD_ATTRIBUTE_GROUP_HELP = XML_ADD_ATTRIBUTE_GROUP_TITLE;
				public const string XML_ADD_ATTRIBUTE_GROUP_TOOL_TIP = XML_ADD_ATTRIBUTE_GROUP_TITLE;

				public const int XML_ADD_ELEMENT_COMMAND_ID = 313;
				public const string XML_ADD_ELEMENT_TITLE = "Element";
				public const string XML_ADD_ELEMENT_HELP = XML_ADD_ELEMENT_TITLE;
				public const string XML_ADD_ELEMENT_TOOL_TIP = XML_ADD_ELEMENT_TITLE;

				public const int XML_ADD_GROUP_COMMAND_ID = 314;
				public const string XML_ADD_GROUP_TITLE = "Group";
				public const string XML_ADD_GROUP_HELP = XML_ADD_GROUP_TITLE;
				public const string XML_ADD_GROUP_TOOL_TIP = XML_ADD_GROUP_TITLE;

				public const int XML_ADD_NOTATION_COMMAND_ID = 315;
				public const string XML_ADD_NOTATION_TITLE = "Notation";
				public const string XML_ADD_NOTATION_HELP = XML_ADD_NOTATION_TITLE;
				public const string XML_ADD_NOTATION_TOOL_TIP = XML_ADD_NOTATION_TITLE;

				public const int XML_ADD_COMPLEX_TYPE_COMMAND_ID = 317;
				public const string XML_ADD_COMPLEX_TYPE_TITLE = "Complex Type";
				public const string XML_ADD_COMPLEX_TYPE_HELP = XML_ADD_COMPLEX_TYPE_TITLE;
				public const string XML_ADD_COMPLEX_TYPE_TOOL_TIP = XML_ADD_COMPLEX_TYPE_TITLE;

				public const int XML_ADD_SIMPLE_TYPE_COMMAND_ID = 318;
				public const string XML_ADD_SIMPLE_TYPE_TITLE = "Simple Type";
				public const string XML_ADD_SIMPLE_TYPE_HELP = XML_ADD_SIMPLE_TYPE_TITLE;
				public const string XML_ADD_SIMPLE_TYPE_TOOL_TIP = XML_ADD_SIMPLE_TYPE_TITLE;

				/// <summary>
				/// The set-default and make-top-level commands continue the 311 to 320 numbering of
				/// the Add items, so a new command needs an ID not already taken in this class.
				/// </summary>
				public const int XML_SET_DEFAULT_SCHEMA_COMMAND_ID = 319;
				public const string XML_SET_DEFAULT_SCHEMA_TITLE = "Set as Default Schema";
				public const string XML_SET_DEFAULT_SCHEMA_HELP = XML_SET_DEFAULT_SCHEMA_TITLE;
				public const string XML_SET_DEFAULT_SCHEMA_TOOL_TIP = XML_SET_DEFAULT_SCHEMA_TITLE;

				public const int XML_MAKE_TOP_LEVEL_ELEMENT_COMMAND_ID = 320;
				public const string XML_MAKE_TOP_LEVEL_ELEMENT_TITLE = "Make Top-Level Element";
				public const string XML_MAKE_TOP_LEVEL_ELEMENT_HELP = XML_MAKE_TOP_LEVEL_ELEMENT_TITLE;
				public const string XML_MAKE_TOP_LEVEL_ELEMENT_TOOL_TIP = XML_MAKE_TOP_LEVEL_ELEMENT_TITLE;
			}
		}
	}
}
