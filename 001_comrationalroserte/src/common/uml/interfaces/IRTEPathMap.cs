namespace com.rational.rose.rte.common.uml.interfaces
{
	/// <summary>
	/// A path map of the modelling tool (wrapped by DublinPathMap).
	/// </summary>
	public interface IRTEPathMap
	{
	}
}
