using AddinID = com.rational.rose.rte.common.constants.AddinID;
using Command = com.rational.rose.rte.common.interaction.rainier.Command;
using CommandCollection = com.rational.rose.rte.common.interaction.rainier.CommandCollection;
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
