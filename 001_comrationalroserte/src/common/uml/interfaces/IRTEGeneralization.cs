namespace com.rational.rose.rte.common.uml.interfaces
{
	/// <summary>
	/// Simple interface which encapsulates a generalization in Rose.
	/// </summary>
	public interface IRTEGeneralization : IRTEItem
	{
		IRTEClass getClient();

		IRTEClass getSupplier();
	}
}
