/*
 * Base for managers that keep the ControlCenter they were built with; the parameterless
 * constructor leaves it null.
 */
namespace com.rational.rose.rte.common.interaction.rainier
{
	public class AbstractManager
	{
		protected internal ControlCenter m_ControlCenter = null;
		
		protected internal AbstractManager()
		{
		}
		protected internal AbstractManager(ControlCenter controlCenter)
		{
			m_ControlCenter = controlCenter;
		}
	}
}
