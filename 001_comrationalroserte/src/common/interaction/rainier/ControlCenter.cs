namespace com.rational.rose.rte.common.interaction.rainier
{
	/// <summary>
	/// One instance is created at add-in startup; it hands the host's calls to the managers.
	/// startListening is false while a command changes the model, so that the add-in ignores
	/// the host events its own changes cause.
	/// </summary>
	public class ControlCenter
	{
		public static bool startListening = true;
		
		public ControlCenter()
		{
		}
	}
}
