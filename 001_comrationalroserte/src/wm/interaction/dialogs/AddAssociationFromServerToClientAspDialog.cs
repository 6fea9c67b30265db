/*
 * Variant of the server-to-client association sheet for ASP. It reuses the base layout, relabels
 * the second radio button through the ForwardOrRedirect override, and maps the choice to
 * ASP-specific Type and TagValueSet values.
 */
namespace com.rational.rose.rte.wm.interaction.dialogs
{
    using System;
    using System.Windows.Forms;

    using WebModelerAddin = com.rational.rose.rte.wm.constants.WebModelerAddin;
    using DialogProperties = com.rational.rose.rte.wm.constants.DialogProperties;
    using IWizardResult = com.rational.rose.rte.common.interaction.wizards.IWizardResult;

    /// <summary>
    /// Summary description for AddAssociationFromServerToClientAspDialog.
    /// </summary>
    public class AddAssociationFromServerToClientAspDialog : AddAssociationFromServerToClientDialog
    {
		//       PROTECTED REGION ID(wm.AddAssociationFromServerToClientAspDialog.methods) ENABLED START
		
		public override String ForwardOrRedirect
		{
			// The base constructor reads this property to label its second button. The virtual
			// call reaches this override during base construction, which works because it only
			// returns a constant.
			get
			{
				return DialogProperties.AddAssociation.CHOOSE_ASSOCIATION_REDIRECT_TYPE;
			}
			
		}

        public AddAssociationFromServerToClientAspDialog(IWizardResult result) : base(result)
        {
            // Runs after the base constructor has set 813, and replaces it.
            HelpID = 812;
        }

		public override String getHeaderTitle()
		{
			return DialogProperties.AddAssociation.ADD_ASSOCIATION_TITLE;
		}
		
		public override String getHeaderSubtitle()
		{
			return DialogProperties.AddAssociation.ADD_ASSOCIATION_CHOOSE_ASSOCIATION_TYPE_TEXT;
		}

		override protected internal void getResult(IWizardResult result)
		{
			String type = "";
			String assocType = "";

			// Include gives "Include" with the ASP include tag set. Otherwise the second button is
			// checked, and the result gets "Redirect" with "Forward Tagged Value Set".
			if (m_includeRadioButton.Checked)
			{
				type = "Include";
				assocType = "ASP Include Tagged Value Set";
			}
			else
			{
				type = "Redirect";
				assocType = "Forward Tagged Value Set";
			}

			((IAddAssociationResult)result).Type = type;
			((IAddAssociationResult)result).TagValueSet = assocType;
			}
		//       PROTECTED REGION END
	}
}
