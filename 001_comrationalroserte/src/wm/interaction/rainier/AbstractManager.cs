/*
 * Base for managers that keep a WmControlCenter reference, which stays null when the parameterless
 * constructor is used.
 */
namespace com.rational.rose.rte.wm.interaction.rainier
{
	public class AbstractManager
	{
		protected internal WmControlCenter m_ControlCenter = null;
		
		protected internal AbstractManager()
		{
		}
		protected internal AbstractManager(WmControlCenter controlCenter)
		{
			m_ControlCenter = controlCenter;
		}
	}
}
