/*
 * Extends the wizard result with settable Type and TagValueSet strings used when adding an
 * association.
 */
using System;

namespace com.rational.rose.rte.wm.interaction
{
	/// <summary>
	/// Summary description for IAddAssociationResult.
	/// </summary>
	public interface IAddAssociationResult : com.rational.rose.rte.common.interaction.wizards.IWizardResult
	{
		string Type
		{
			get; set;
		}
		string TagValueSet
		{
			get; set;
		}
	}
}
