namespace com.rational.rose.rte.wm.interaction
{
	/// <summary>
	/// The web modeler's user interaction facade, as the factory hands it out.
	/// </summary>
	public interface IWmUserInteractionFacade : com.rational.rose.rte.common.interaction.IUserInteractionFacade
	{
	}
}
