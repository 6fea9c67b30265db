using System.Windows.Forms;

using AbstractManager = com.rational.rose.rte.common.interaction.rainier.AbstractManager;

using TopLevelContextMenuBuilder = com.rational.rose.rte.xml.interaction.rainier.TopLevelContextMenuBuilder;

namespace com.rational.rose.rte.xml.interaction.rainier
{
	/// <summary> Class declaration
	/// </summary>
	public class XmlContextMenuManager:AbstractManager
	{
	    /// <summary> createContextMenuItems - creates the various context menu items
	    /// * @clsfcn				createContextMenuItems
	    /// * @description			the various context menu items and their event handlers
	    /// * @return				void
	    /// * @exceptions
	    /// * @side effects
	    /// </summary>
	    private void  createContextMenuItems()
	    {
	    }
	}
}
