namespace com.rational.rose.rte.common.interaction
{
	/// <summary>
	/// Base of an add-in's control center, the class that receives the tool's callbacks and hands
	/// them to the handlers.
	/// </summary>
	public abstract class AbstractControlCenter
	{
	}
}
