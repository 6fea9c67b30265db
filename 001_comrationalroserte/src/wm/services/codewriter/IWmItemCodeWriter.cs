/*
 * Code writer declaring only a parameterless update method.
 */
namespace com.rational.rose.rte.wm.services.codewriter
{	
	public interface IWmItemCodeWriter
	{
		void update();
	}
}
