/*
 * Exposes the common UserInteractionManager behavior through IWmUserInteractionFacade and adds
 * nothing of its own.
 */
namespace com.rational.rose.rte.wm.interaction
{
	public class WmUserInteractionManager:com.rational.rose.rte.common.interaction.UserInteractionManager, IWmUserInteractionFacade
	{
	}
}
