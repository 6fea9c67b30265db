/*
 * Asks whether an association between server pages is an include or a forward, using one label and
 * two radio buttons laid out from the SCD_ constants. The forward button starts checked and takes
 * its text from the virtual ForwardOrRedirect property, which subclasses can override to relabel
 * it. getResult turns the checked button into a Type and a TagValueSet on the
 * IAddAssociationResult. The button fields are protected internal so that a subclass's getResult
 * can read them.
 */
namespace com.rational.rose.rte.wm.interaction.dialogs
{
    using System;
    using System.Windows.Forms;
	using System.Drawing;

    using WebModelerAddin = com.rational.rose.rte.wm.constants.WebModelerAddin;
    using DialogProperties = com.rational.rose.rte.wm.constants.DialogProperties;
    using IWizardResult = com.rational.rose.rte.common.interaction.wizards.IWizardResult;
    using DialogSheet = com.rational.rose.rte.common.interaction.dialogs.DialogSheet;

    /// <summary>
    /// Summary description for AddAssociationFromServerToClientDialog.
    /// </summary>
    public class AddAssociationFromServerToClientDialog : DialogSheet
    {
		/// <summary>
		/// Forward comes first in tab order (0), then include (1). The label's 2 has no effect
		/// while its TabStop is false.
		/// </summary>
		private struct ControlPropertyConsts_Fields
		{
			public static readonly int ACTIVE_LABEL_TAB_INDEX = 2;
			public static readonly int STATIC_LABEL_TAB_INDEX = 10;
			public static readonly int INCLUDE_RADIO_BUTTON_TAB_INDEX = 1;
			public static readonly int FORWARD_RADIO_BUTTON_TAB_INDEX = 0;
		}

        protected internal Label m_associationLabel;
        
        protected internal RadioButton m_includeRadioButton;
        protected internal RadioButton m_forwardRadioButton;
    

		/// <summary>
		/// This property is read in the constructor, so an override must not depend on state set in
		/// a subclass constructor body, which has not run yet.
		/// </summary>
		public virtual String ForwardOrRedirect
		{
			get
			{
				return DialogProperties.AddAssociation.CHOOSE_ASSOCIATION_FORWARD_TYPE;
			}
			
		}

        public AddAssociationFromServerToClientDialog(IWizardResult result) : base(result)
        {
            Text = DialogProperties.DIALOG_TITLE;

            m_associationLabel = new Label();

            m_includeRadioButton = new RadioButton();
            m_forwardRadioButton = new RadioButton();

            m_associationLabel.Location = new System.Drawing.Point(DialogProperties.AddAssociation.SCD_LABEL_LOCATION.X, DialogProperties.AddAssociation.SCD_LABEL_LOCATION.Y);
			m_associationLabel.Size = new System.Drawing.Size(new Point(DialogProperties.AddAssociation.SCD_LABEL_SIZE.X, DialogProperties.AddAssociation.SCD_LABEL_SIZE.Y));
            m_associationLabel.TabIndex = ControlPropertyConsts_Fields.ACTIVE_LABEL_TAB_INDEX;
            m_associationLabel.TabStop = false;
            m_associationLabel.Text = DialogProperties.AddAssociation.CHOOSE_ASSOCIATION_TEXT;
            m_associationLabel.Visible = true;

            m_includeRadioButton.Location = new System.Drawing.Point(DialogProperties.AddAssociation.SCD_INCLUDE_RADIO_BUTTON_LOCATION.X, DialogProperties.AddAssociation.SCD_INCLUDE_RADIO_BUTTON_LOCATION.Y);
            m_includeRadioButton.Size = new System.Drawing.Size(new Point(DialogProperties.AddAssociation.SCD_INCLUDE_RADIO_BUTTON_SIZE.X, DialogProperties.AddAssociation.SCD_INCLUDE_RADIO_BUTTON_SIZE.Y));
            // Only the forward button starts as a tab stop, which matches it being the checked
            // one, so Tab lands on the selected choice.
            m_includeRadioButton.TabStop = false;
            m_includeRadioButton.TabIndex = ControlPropertyConsts_Fields.INCLUDE_RADIO_BUTTON_TAB_INDEX;
            m_includeRadioButton.Text = DialogProperties.AddAssociation.CHOOSE_ASSOCIATION_INCLUDE_TYPE;
            m_includeRadioButton.Visible = true;

            m_forwardRadioButton.Location = new System.Drawing.Point(DialogProperties.AddAssociation.SCD_FORWARD_RADIO_BUTTON_LOCATION.X, DialogProperties.AddAssociation.SCD_FORWARD_RADIO_BUTTON_LOCATION.Y);
            m_forwardRadioButton.Size = new System.Drawing.Size(new Point(DialogProperties.AddAssociation.SCD_FORWARD_RADIO_BUTTON_SIZE.X, DialogProperties.AddAssociation.SCD_FORWARD_RADIO_BUTTON_SIZE.Y));
            m_forwardRadioButton.TabStop = true;
            m_forwardRadioButton.TabIndex = ControlPropertyConsts_Fields.FORWARD_RADIO_BUTTON_TAB_INDEX;
            m_forwardRadioButton.Text = ForwardOrRedirect;
            // Makes forward the default answer if the user changes nothing. Both buttons share
            // InteriorPanel, so checking one unchecks the other.
            m_forwardRadioButton.Checked = true;
            m_forwardRadioButton.Visible = true;

            InteriorPanel.Controls.AddRange(new Control[]
            {
                m_associationLabel,
                m_includeRadioButton,
                m_forwardRadioButton
            });

            HeaderTitleText = DialogProperties.AddAssociation.ADD_ASSOCIATION_TITLE;
            HeaderSubtitleText = DialogProperties.AddAssociation.ADD_ASSOCIATION_SUB_TITLE;
			
			// Called after the controls are added. This class's initialize does nothing, but a
			// subclass override would run here, before that subclass's own constructor body.
			initialize();

            // Set after initialize, so a subclass constructor that assigns HelpID later replaces
            // this value.
            HelpID = 813;
        }

		override protected internal void initialize()
		{
			
		}

		public override String getHeaderTitle()
		{
			return DialogProperties.AddAssociation.ADD_ASSOCIATION_TITLE;
		}
		
		public override String getHeaderSubtitle()
		{
			return DialogProperties.AddAssociation.ADD_ASSOCIATION_CHOOSE_ASSOCIATION_TYPE_TEXT;
		}

        /// <summary>
        /// Because the two buttons exclude each other, anything but include means forward. Include
        /// gives "Include" with "JSP Include Tagged Value Set", and forward gives "Forward" with
        /// "Forward Tagged Value Set". The cast requires the result to implement
        /// IAddAssociationResult.
        /// </summary>
        override protected internal void getResult(IWizardResult result)
        {
            String type = "";
            String assocType = "";

            if (m_includeRadioButton.Checked)
            {
                type = "Include";
                assocType = "JSP Include Tagged Value Set";
            }
            else
            {
                type = "Forward";
                assocType = "Forward Tagged Value Set";
            }

            ((IAddAssociationResult)result).Type = type;
            ((IAddAssociationResult)result).TagValueSet = assocType;
        }
    }
}
