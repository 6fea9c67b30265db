using RainierAddin = com.rational.rose.rte.common.interaction.rainier.RainierAddin;

using XmlProfileConsts = com.rational.rose.rte.xml.interaction.profile.XmlProfileConsts;
using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.xml.persistantStorage;
using com.rational.rose.rte.xml.interaction.rainier;
using com.rational.rose.rte.xml.constants;

namespace com.rational.rose.rte.xml.interaction.rainier
{
	/// <summary>
	/// All of the add-in's behaviour comes from RainierAddin. This class adds no members of its
	/// own.
	/// </summary>
	public class RainierXmlAddin : RainierAddin
	{
	}
}
