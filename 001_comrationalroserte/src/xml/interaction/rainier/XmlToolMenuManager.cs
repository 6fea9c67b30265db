using System.Windows.Forms;



using AbstractManager = com.rational.rose.rte.common.interaction.rainier.AbstractManager;

using ToolMenuBuilder = com.rational.rose.rte.xml.interaction.rainier.ToolMenuBuilder;

namespace com.rational.rose.rte.xml.interaction.rainier
{
	/// <summary> class declaration
	/// </summary>
	public class XmlToolMenuManager:AbstractManager
	{
	    /// <summary> createMenuItems - creates the various tool menu items
	    /// * @clsfcn				createMenuItems: void
	    /// * @description			the various tool menu items and their event handlers
	    /// * @return				void
	    /// * @exceptions
	    /// * @side effects
	    /// </summary>
	    private void  createMenuItems()
	    {
	    }
	}
}
