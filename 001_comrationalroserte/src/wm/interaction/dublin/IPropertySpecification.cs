namespace com.rational.rose.rte.wm.interaction.dublin
{
	/// <summary>
	/// What a property sheet edits; the sheets take it as ISinglePagePropertySpecification or
	/// IDoublePagePropertySpecification.
	/// </summary>
	public interface IPropertySpecification
	{
	}
}
