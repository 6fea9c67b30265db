namespace com.rational.rose.rte.common.uml.interfaces
{
	/// <summary>
	/// Summary description for IRTEModel.
	/// </summary>
	public interface IRTEModel
	{
		/// <summary>
		/// All components in the model, not just the top-level ones.
		/// </summary>
		IRTEComponent[] AllComponents
		{ get; }
	}
}
