/*
 * Plain class, not derived from AbstractCommand, with only an empty constructor.
 */
namespace com.rational.rose.rte.wm.commands
{
	public class DeleteServerPage
	{
		public DeleteServerPage()
		{
		}
	}
}
