using Interop.Rational.RationalRose;

using AbstractManager = com.rational.rose.rte.common.interaction.rainier.AbstractManager;
using Command = com.rational.rose.rte.common.interaction.rainier.Command;
using CommandCollection = com.rational.rose.rte.common.interaction.rainier.CommandCollection;
using ControlCenter = com.rational.rose.rte.common.interaction.rainier.ControlCenter;
using CommandConstants = com.rational.rose.rte.xml.constants.CommandConstants;
using com.rational.rose.rte.xml.commands;

using TopLevelContextMenuBuilder = com.rational.rose.rte.xml.interaction.rainier.TopLevelContextMenuBuilder;

namespace com.rational.rose.rte.xml.interaction.rainier
{
	/// <summary> Class declaration
	/// </summary>
	public class XmlContextMenuManager:AbstractManager
	{
		/// <summary>Item types of the host's context menus.</summary>
		private const short PACKAGE_MENU = 2;
		private const short CLASS_MENU = 4;

		private IRoseAddIn m_RoseAddin;

		internal XmlContextMenuManager(ControlCenter controlCenter, IRoseAddIn roseAddin):base(controlCenter)
		{
			m_RoseAddin = roseAddin;
			createContextMenuItems();
		}

	    /// <summary> createContextMenuItems - creates the various context menu items
	    /// * @clsfcn				createContextMenuItems
	    /// * @description			the various context menu items and their event handlers
	    /// * @return				void
	    /// * @exceptions
	    /// * @side effects
	    /// </summary>
	    private void  createContextMenuItems()
	    {
			// The host has no menu for components: the top-level commands go on the package menu,
			// the Add commands on the package and the class menus.
			addContextMenuItems(PACKAGE_MENU, TopLevelContextMenuBuilder.build());
			addContextMenuItems(PACKAGE_MENU, AddContextMenuBuilder.build());
			addContextMenuItems(CLASS_MENU, AddContextMenuBuilder.build());
	    }

		/// <summary>
		/// Each command's id becomes the internal name the host passes back to
		/// OnSelectedContextMenuItem.
		/// </summary>
		private void  addContextMenuItems(short itemType, CommandCollection commands)
		{
			while (commands.hasMoreElements())
			{
				Command command = commands.nextElement();
				m_RoseAddin.AddContextMenuItem(itemType, command.m_Title, command.m_CommandID.ToString());
			}
		}

		/// <summary>
		/// Runs the command with this id; false for an id that is no context-menu command.
		/// </summary>
		internal virtual bool execute(int commandId)
		{
			XmlCommand command;
			switch ((CommandConstants) commandId)
			{
				case CommandConstants.ADD_NAMESPACE: command = new AddXmlNamespace(); break;
				case CommandConstants.ADD_SCHEMA: command = new AddXmlSchema(); break;
				case CommandConstants.ADD_SET_DEFAULT_COMPONENT: command = new SetDefaultSchema(); break;
				case CommandConstants.ADD_ATTRIBUTE: command = new AddXmlAttribute(); break;
				case CommandConstants.ADD_ATTRIBUTE_GROUP: command = new AddXmlAttributeGroup(); break;
				case CommandConstants.ADD_ELEMENT: command = new AddXmlElement(); break;
				case CommandConstants.ADD_GROUP: command = new AddXmlGroup(); break;
				case CommandConstants.ADD_NOTATION: command = new AddXmlNotation(); break;
				case CommandConstants.ADD_COMPLEX_TYPE: command = new AddXmlComplexType(); break;
				case CommandConstants.ADD_SIMPLE_TYPE: command = new AddXmlSimpleType(); break;
				case CommandConstants.ADD_TOP_LEVEL_ELEMENT: command = new MakeTopLevelElement(); break;
				default: return false;
			}
			command.execute();
			return true;
		}
	}
}
