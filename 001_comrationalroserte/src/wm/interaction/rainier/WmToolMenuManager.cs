/*
 * Tool menu manager whose constructor stores the control center and then calls createMenuItems,
 * which has an empty body.
 */
using System.Windows.Forms;

namespace com.rational.rose.rte.wm.interaction.rainier
{
	public class WmToolMenuManager:AbstractManager
	{
		protected internal WmToolMenuManager(WmControlCenter controlCenter):base(controlCenter)
		{
			createMenuItems();
		}
		
		private void  createMenuItems()
		{
		}
	}
}
