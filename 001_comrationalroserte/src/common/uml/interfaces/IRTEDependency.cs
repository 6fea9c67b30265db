namespace com.rational.rose.rte.common.uml.interfaces
{
	/// <summary>
	/// Simple interface which encapsulates a dependency in Rose.
	/// </summary>
	public interface IRTEDependency : IRTEItem
	{
		IRTEItem Client
		{ get; }

		IRTEItem getSupplier();
		/// <summary>
		/// Supplier is set as an element, while getSupplier returns an item.
		/// </summary>
		void setSupplier(IRTEElement roseElement);
	}
}
