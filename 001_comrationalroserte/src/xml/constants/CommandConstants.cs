namespace com.rational.rose.rte.xml.constants
{
	using ContextMenu = com.rational.rose.rte.xml.constants.XmlRenoConst.MenuConstants.ContextMenu;
	using ToolMenu = com.rational.rose.rte.xml.constants.XmlRenoConst.MenuConstants.ToolMenu;
	
	/// <summary>
	/// The command ids the menu builders use; each is the id that XmlRenoConst gives the command.
	/// </summary>
	public enum CommandConstants
	{
		/// <summary>
		/// Each member takes the value of its XmlRenoConst id, so a command id converts to this
		/// enum and back. Two ids of equal value would give two members that compare equal.
		/// </summary>
		ADD_NAMESPACE = ContextMenu.XML_NEW_NAMESPACE_COMMAND_ID,
		ADD_SCHEMA = ContextMenu.XML_NEW_SCHEMA_COMMAND_ID,
		ADD_ATTRIBUTE = ContextMenu.XML_ADD_ATTRIBUTE_COMMAND_ID,
		ADD_ATTRIBUTE_GROUP = ContextMenu.XML_ADD_ATTRIBUTE_GROUP_COMMAND_ID,
		ADD_ELEMENT = ContextMenu.XML_ADD_ELEMENT_COMMAND_ID,
		ADD_GROUP = ContextMenu.XML_ADD_GROUP_COMMAND_ID,
		ADD_NOTATION = ContextMenu.XML_ADD_NOTATION_COMMAND_ID,
		ADD_COMPLEX_TYPE = ContextMenu.XML_ADD_COMPLEX_TYPE_COMMAND_ID,
		ADD_SIMPLE_TYPE = ContextMenu.XML_ADD_SIMPLE_TYPE_COMMAND_ID,
		ADD_SET_DEFAULT_COMPONENT = ContextMenu.XML_SET_DEFAULT_SCHEMA_COMMAND_ID,
		ADD_TOP_LEVEL_ELEMENT = ContextMenu.XML_MAKE_TOP_LEVEL_ELEMENT_COMMAND_ID,
		TOOLMENU_USER_PREFERENCES = ToolMenu.XML_USER_PREFERENCES_COMMAND_ID
	}
}
