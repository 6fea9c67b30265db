/*
 * Adapts an inherited association-choice dialog for ASP pages. The constructor relabels the
 * forward option as redirect and sets help topic 812. getResult turns the radio-button choice into
 * an association type and a tagged value set name on the shared IAddAssociationResult.
 */
namespace com.rational.rose.rte.wm.interaction.dialogs
{
	using System;
	using Microsoft.Win32;
	using System.Windows.Forms;
	using com.rational.rose.rte.wm.constants;
	using com.rational.rose.rte.common.interaction.wizards;

	// <summary>
	// Summary description for AddAssociationFromServerToServerASPDialog.
	// </summary>
	public class AddAssociationFromServerToServerAspDialog : AddAssociationFromServerToServerDialog
	{
		public AddAssociationFromServerToServerAspDialog(IWizardResult result) : base(result)
		{
			m_forwardRadioButton.Text = DialogProperties.AddAssociation.CHOOSE_ASSOCIATION_REDIRECT_TYPE;
			HelpID = 812;
		}

		protected internal override void  initialize()
		{
		}

		public override string getHeaderTitle()
		{
			return DialogProperties.AddAssociation.ADD_ASSOCIATION_TITLE;
		}

		public override string getHeaderSubtitle()
		{
			return DialogProperties.AddAssociation.ADD_ASSOCIATION_CHOOSE_ASSOCIATION_TYPE_TEXT;
		}

		protected internal override void  getResult(IWizardResult result)
		{
			System.String type = "";
			System.String tagValueSet = "";

			// Anything other than the include button being checked counts as redirect, so with
			// neither button checked the result is still Redirect.
			if (m_includeRadioButton.Checked)
			{
				type = "Include";
				tagValueSet = "ASP Include Tagged Value Set";
			}
			else
			{
				type = "Redirect";
				tagValueSet = "Redirect Tagged Value Set";
			}

			((IAddAssociationResult) result).Type = type;
			((IAddAssociationResult) result).TagValueSet = tagValueSet;
		}
	}
}
