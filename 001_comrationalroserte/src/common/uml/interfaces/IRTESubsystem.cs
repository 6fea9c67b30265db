namespace com.rational.rose.rte.common.uml.interfaces
{
	/// <summary>
	/// Simple interface which encapsulates a subsystem in Rose.
	/// </summary>
	public interface IRTESubsystem : IRTEItem
	{
		/// <summary>
		/// Returns the new child so further levels can be added.
		/// </summary>
		IRTESubsystem addSubsystem(string packageName);
		IRTEComponent addModule(string packageName);
	}
}
