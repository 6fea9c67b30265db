using Command = com.rational.rose.rte.common.interaction.rainier.Command;
using CommandCollection = com.rational.rose.rte.common.interaction.rainier.CommandCollection;

using CommandConstants = com.rational.rose.rte.xml.constants.CommandConstants;

namespace com.rational.rose.rte.xml.interaction.rainier
{
	/// <summary> The <code>ToolMenuBuilder</code> class is used to build the "Xml" tool menu.
	/// * @since		1.0
	/// </summary>
	public class ToolMenuBuilder
	{
		
		/// <summary> Builds the command collection that is used to define and build the
		/// * "Xml" tool menu.
		/// * 
		/// * @return		com.rational.rose.rte.common.interaction.rainier.CommandCollection
		/// * @roseuid		3B9DDD3F033A
		/// * @diagram		D-MDL-A 4: <unidentified> -> com.rational.rose.rte.common.interaction.rainier.CommandCollection
		/// * @deprecated	no
		/// * @since		1.0
		/// * 
		/// </summary>
		internal static CommandCollection build()
		{
			// The tool menu holds only the user preferences command, identified by
			// TOOLMENU_USER_PREFERENCES.
			CommandCollection commandCollection = new CommandCollection();
			commandCollection.addElement(new Command((int) CommandConstants.TOOLMENU_USER_PREFERENCES, "User Preferences", "User Preferences", "User Preferences"));
			return commandCollection;
		}
	}
}
