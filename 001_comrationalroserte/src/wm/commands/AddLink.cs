namespace com.rational.rose.rte.wm.commands
{
	/// <summary>
	/// Placeholder command with no behaviour.
	/// </summary>
	public class AddLink : AbstractCommand
	{
		public AddLink()
		{
		}
	}
}
