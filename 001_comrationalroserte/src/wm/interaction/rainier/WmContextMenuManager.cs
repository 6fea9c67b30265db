/*
 * Adds nothing to AbstractManager; its constructor leaves m_ControlCenter null.
 */
namespace com.rational.rose.rte.wm.interaction.rainier
{
	public class WmContextMenuManager:AbstractManager
	{
		
		public WmContextMenuManager():base()
		{
		}
	}
}
