using Command = com.rational.rose.rte.common.interaction.rainier.Command;
using CommandCollection = com.rational.rose.rte.common.interaction.rainier.CommandCollection;

using CommandConstants = com.rational.rose.rte.xml.constants.CommandConstants;

namespace com.rational.rose.rte.xml.interaction.rainier
{
	/// <summary> The <code>TopLevelContextMenuBuilder</code> class is used to build the top level context menu
	/// * @since		1.0
	/// </summary>
	public class TopLevelContextMenuBuilder
	{
		/// <summary> Builds the command collection that is used define and build the
		/// * context menu.
		/// * 
		/// * @return		com.rational.rose.rte.common.interaction.rainier.CommandCollection
		/// * @roseuid		3B9DDD3802B5
		/// * @diagram		D-MDL-A 2: <unidentified> -> com.rational.rose.rte.common.interaction.rainier.CommandCollection
		/// * @deprecated	no
		/// * @since		1.0
		/// * 
		/// </summary>
		internal static CommandCollection build()
		{
			// The commands on the top-level menu act on namespaces and schemas, not on schema
			// parts. The order added is the order collected.
			CommandCollection commandCollection = new CommandCollection();

			commandCollection.addElement(new Command((int) CommandConstants.ADD_NAMESPACE, "New Namespace", "New Namespace", "New Namespace"));
			commandCollection.addElement(new Command((int) CommandConstants.ADD_SCHEMA, "New Schema", "New Schema", "New Schema"));
			commandCollection.addElement(new Command((int) CommandConstants.ADD_SET_DEFAULT_COMPONENT, "Set as Default Schema", "Set as Default Schema", "Set as Default Schema"));
			
			return commandCollection;
		}
	}
}
