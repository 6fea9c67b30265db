using ControlCenter = com.rational.rose.rte.common.interaction.rainier.ControlCenter;

namespace com.rational.rose.rte.xml.interaction.rainier
{
	/// <summary>
	/// The behaviour is inherited unchanged from ControlCenter.
	/// </summary>
	public class XmlControlCenter : ControlCenter
	{
	}
}
