/*
 * Builds a new collection of eight commands: seven add a kind of XML schema member, and the last
 * makes a top-level element. Each command gets a numeric id from CommandConstants and the same
 * label for all three of its text slots. XmlContextMenuManager calls this once for the package
 * menu and once for the class menu, hands each id to the host as a string, and parses it back in
 * execute to pick the command to run.
 */
using System;
using Command = com.rational.rose.rte.common.interaction.rainier.Command;
using CommandCollection = com.rational.rose.rte.common.interaction.rainier.CommandCollection;
namespace com.rational.rose.rte.xml.interaction.rainier
{
	/// <summary> The <code>AddContextMenuBuilder</code> class is used to build the context menu
	/// * @since		1.0
	/// </summary>
	
	public class AddContextMenuBuilder
	{
		/// <summary> Builds the command collection that is used define and build the
		/// * context menu.
		/// * 
		/// * @return		com.rational.rose.rte.common.interaction.rainier.CommandCollection
		/// * @roseuid		3B9DDD3F01BD
		/// * @diagram		D-MDL-A 3: <unidentified> -> com.rational.rose.rte.common.interaction.rainier.CommandCollection
		/// * @deprecated	no
		/// * @since		1.0
		/// * 
		/// </summary>
		internal static CommandCollection build()
		{
			// A new collection is built on every call. This matters because the context-menu
			// manager reads each collection through hasMoreElements without resetting it, so a
			// shared collection would already be used up on the second menu.
			CommandCollection commandCollection = new CommandCollection();
			
			// The int cast turns the enum value into the id that becomes the host's internal menu
			// name, and execute casts it back to choose the command class.
			commandCollection.addElement(new Command((int) com.rational.rose.rte.xml.constants.CommandConstants.ADD_ATTRIBUTE, "Attribute", "Attribute", "Attribute"));
			commandCollection.addElement(new Command((int) com.rational.rose.rte.xml.constants.CommandConstants.ADD_ATTRIBUTE_GROUP, "Attribute Group", "Attribute Group", "Attribute Group"));
			commandCollection.addElement(new Command((int)com.rational.rose.rte.xml.constants.CommandConstants.ADD_ELEMENT, "Element", "Element", "Element"));
			commandCollection.addElement(new Command((int)com.rational.rose.rte.xml.constants.CommandConstants.ADD_GROUP, "Group", "Group", "Group"));
			commandCollection.addElement(new Command((int)com.rational.rose.rte.xml.constants.CommandConstants.ADD_NOTATION, "Notation", "Notation", "Notation"));
			commandCollection.addElement(new Command((int)com.rational.rose.rte.xml.constants.CommandConstants.ADD_COMPLEX_TYPE, "Complex Type", "Complex Type", "Complex Type"));
			commandCollection.addElement(new Command((int)com.rational.rose.rte.xml.constants.CommandConstants.ADD_SIMPLE_TYPE, "Simple Type", "Simple Type", "Simple Type"));
			// This id maps to MakeTopLevelElement in the manager's execute switch, unlike the
			// other seven, which map to the Add commands.
			commandCollection.addElement(new Command((int)com.rational.rose.rte.xml.constants.CommandConstants.ADD_TOP_LEVEL_ELEMENT, "Make Top-Level Element", "Make Top-Level Element", "Make Top-Level Element"));
			return commandCollection;
		}
	}
}
