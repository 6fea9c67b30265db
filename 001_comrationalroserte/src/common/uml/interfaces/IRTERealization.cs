namespace com.rational.rose.rte.common.uml.interfaces
{
	/// <summary>
	/// The realization that links a component to a class it realizes (IRTEComponent.realizeClass).
	/// </summary>
	public interface IRTERealization : IRTEItem
	{
	}
}
