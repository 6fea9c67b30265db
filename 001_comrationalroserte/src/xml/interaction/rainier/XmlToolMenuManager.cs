using AbstractManager = com.rational.rose.rte.common.interaction.rainier.AbstractManager;
using CommandCollection = com.rational.rose.rte.common.interaction.rainier.CommandCollection;
using ControlCenter = com.rational.rose.rte.common.interaction.rainier.ControlCenter;
using CommandConstants = com.rational.rose.rte.xml.constants.CommandConstants;

using ToolMenuBuilder = com.rational.rose.rte.xml.interaction.rainier.ToolMenuBuilder;

namespace com.rational.rose.rte.xml.interaction.rainier
{
	/// <summary> class declaration
	/// </summary>
	public class XmlToolMenuManager:AbstractManager
	{
		private CommandCollection m_Commands;

		internal XmlToolMenuManager(ControlCenter controlCenter):base(controlCenter)
		{
			createMenuItems();
		}

	    /// <summary> createMenuItems - creates the various tool menu items
	    /// * @clsfcn				createMenuItems: void
	    /// * @description			the various tool menu items and their event handlers
	    /// * @return				void
	    /// * @exceptions
	    /// * @side effects
	    /// </summary>
	    private void  createMenuItems()
	    {
			// The host adds the tool-menu entries of an add-in itself and calls the add-in's method
			// by name (OnEditUserPreferences), so the commands are only kept here.
			m_Commands = ToolMenuBuilder.build();
	    }

		/// <summary>
		/// Runs the tool-menu command with this id; false for an id the tool menu does not offer.
		/// </summary>
		internal virtual bool execute(int commandId)
		{
			m_Commands.resetCount();
			while (m_Commands.hasMoreElements())
			{
				if (m_Commands.nextElement().m_CommandID == commandId && commandId == (int) CommandConstants.TOOLMENU_USER_PREFERENCES)
				{
					new com.rational.rose.rte.xml.commands.EditUserPreferences().execute();
					return true;
				}
			}
			return false;
		}
	}
}
