/*
 * Wizard result exposing two read-write strings, ID and Name.
 */
using com.rational.rose.rte.common.interaction.wizards;

namespace com.rational.rose.rte.wm.interaction
{
	public interface ISetNameAndIDResult : IWizardResult
	{
		string ID
		{
			get;
			set;
		}

		string Name
		{
			get;
			set;
		}
 	}
}
