/*
 * Shows one page where the user chooses how one client page associates with another: include, link
 * or redirect, offered as three radio buttons under a label. The constructor creates the controls,
 * places them using DialogProperties layout values, checks Include by default and adds everything
 * to InteriorPanel. getResult maps the checked button to a type string and a tagged value set name
 * and writes both into the result, which must implement IAddAssociationResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using com.rational.rose.rte.common.interaction.dialogs;
using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.wm.constants;


namespace com.rational.rose.rte.wm.interaction.dialogs
{
	public class AddAssociationFromClientToClientDialog : DialogSheet
	{
		/// <summary>
		/// Tab order positions for the label and the three radio buttons.
		/// </summary>
		private struct ControlPropertyConsts_Fields
		{
			public static readonly int ACTIVE_LABEL_TAB_INDEX = 2;
			public static readonly int STATIC_LABEL_TAB_INDEX = 8;
			public static readonly int INCLUDE_RADIO_BUTTON_TAB_INDEX = 4;
			public static readonly int LINK_RADIO_BUTTON_TAB_INDEX = 6;
			public static readonly int REDIRECT_RADIO_BUTTON_TAB_INDEX = 6;
		}

		// Controls
		private Label m_associationLabel;
		/// <summary>
		/// All three buttons are added to the same container, so Windows Forms keeps only one of
		/// them checked at a time, and getResult depends on that.
		/// </summary>
		private RadioButton m_includeRadioButton;
		private RadioButton m_linkRadioButton;
		private RadioButton m_redirectRadioButton;

		public AddAssociationFromClientToClientDialog(IWizardResult result) : base(result)
		{	
			Text = DialogProperties.DIALOG_TITLE;

			// Instantiate the control components
			m_associationLabel = new Label();
			m_includeRadioButton = new RadioButton();
			m_linkRadioButton = new RadioButton();
			m_redirectRadioButton = new RadioButton();

			// Set the control properties
			m_associationLabel.Location = new Point(
				DialogProperties.AddAssociation.CLIENT_LABEL_LOCATION.X,
				DialogProperties.AddAssociation.CLIENT_LABEL_LOCATION.Y);
			m_associationLabel.Size = new Size(new Point(
				DialogProperties.AddAssociation.CLIENT_LABEL_SIZE.X,
				DialogProperties.AddAssociation.CLIENT_LABEL_SIZE.Y));
			m_associationLabel.TabIndex = ControlPropertyConsts_Fields.ACTIVE_LABEL_TAB_INDEX;
			m_associationLabel.TabStop = false;
			m_associationLabel.Text = DialogProperties.AddAssociation.CHOOSE_ASSOCIATION_TEXT;
			m_associationLabel.Visible = true;

			m_includeRadioButton.Location = new Point(
				DialogProperties.AddAssociation.CLIENT_INCLUDE_RADIO_BUTTON_LOCATION.X,
				DialogProperties.AddAssociation.CLIENT_INCLUDE_RADIO_BUTTON_LOCATION.Y);
			m_includeRadioButton.Size = new Size(new Point(
				DialogProperties.AddAssociation.CLIENT_INCLUDE_RADIO_BUTTON_SIZE.X,
				DialogProperties.AddAssociation.CLIENT_INCLUDE_RADIO_BUTTON_SIZE.Y));
			m_includeRadioButton.TabIndex = ControlPropertyConsts_Fields.INCLUDE_RADIO_BUTTON_TAB_INDEX;
			m_includeRadioButton.Text = DialogProperties.AddAssociation.CHOOSE_ASSOCIATION_INCLUDE_TYPE;
			// Include starts out checked, so a user who clicks nothing gets Type "Include" and the
			// JSP include tagged value set.
			m_includeRadioButton.Checked = true;
			m_includeRadioButton.Visible = true;

			m_linkRadioButton.Location = new Point(
				DialogProperties.AddAssociation.CLIENT_LINK_RADIO_BUTTON_LOCATION.X,
				DialogProperties.AddAssociation.CLIENT_LINK_RADIO_BUTTON_LOCATION.Y);
			m_linkRadioButton.Size = new Size(new Point(
				DialogProperties.AddAssociation.CLIENT_LINK_RADIO_BUTTON_SIZE.X,
				DialogProperties.AddAssociation.CLIENT_LINK_RADIO_BUTTON_SIZE.Y));
			m_linkRadioButton.TabIndex = ControlPropertyConsts_Fields.LINK_RADIO_BUTTON_TAB_INDEX;
			m_linkRadioButton.Text = DialogProperties.AddAssociation.CHOOSE_ASSOCIATION_LINK_TYPE;
			m_linkRadioButton.Visible = true;

			m_redirectRadioButton.Location = new Point(
				DialogProperties.AddAssociation.CLIENT_REDIRECT_RADIO_BUTTON_LOCATION.X,
				DialogProperties.AddAssociation.CLIENT_REDIRECT_RADIO_BUTTON_LOCATION.Y);
			m_redirectRadioButton.Size = new Size(new Point(
				DialogProperties.AddAssociation.CLIENT_REDIRECT_RADIO_BUTTON_SIZE.X,
				DialogProperties.AddAssociation.CLIENT_REDIRECT_RADIO_BUTTON_SIZE.Y));
			m_redirectRadioButton.TabIndex = ControlPropertyConsts_Fields.REDIRECT_RADIO_BUTTON_TAB_INDEX;
			// The Redirect button shows the forward caption, and choosing it is reported as
			// "Forward" in getResult.
			m_redirectRadioButton.Text = DialogProperties.AddAssociation.CHOOSE_ASSOCIATION_FORWARD_TYPE;
			m_redirectRadioButton.Visible = true;

			// Add components to their container
			InteriorPanel.Controls.Add(m_associationLabel);
			InteriorPanel.Controls.Add(m_includeRadioButton);
			InteriorPanel.Controls.Add(m_linkRadioButton);
			InteriorPanel.Controls.Add(m_redirectRadioButton);

			HeaderTitleText = DialogProperties.AddAssociation.ADD_ASSOCIATION_TITLE;
			HeaderSubtitleText = DialogProperties.AddAssociation.ADD_ASSOCIATION_SUB_TITLE;

			// initialize has an empty body in this class, so this call does no setup here.
			initialize();
		}

		/////////////////////////////////////////////////////////////////////////////	
		//
		// Protected Methods
		//
		/////////////////////////////////////////////////////////////////////////////	

		protected internal override void initialize()
		{
		}

		/////////////////////////////////////////////////////////////////////////////	
		//
		// Public Methods
		//
		/////////////////////////////////////////////////////////////////////////////	

		// Overridden to specify the title of the dialog
		// @return The title (a String) for the dialog
		public override String getHeaderTitle()
		{
			return DialogProperties.AddAssociation.ADD_ASSOCIATION_TITLE;
		}

		/// <summary>
		/// Returns the choose-association prompt, which is a different constant from the
		/// ADD_ASSOCIATION_SUB_TITLE the constructor assigns to HeaderSubtitleText.
		/// </summary>
		public override String getHeaderSubtitle()
		{
			return DialogProperties.AddAssociation.ADD_ASSOCIATION_CHOOSE_ASSOCIATION_TYPE_TEXT;
		}

		// gets and saves results from the dialog to the input result
		// @param	wizard result
		protected internal override void getResult(IWizardResult result)
		{	
			// The type and the tagged value set name are set together in each branch, so the two
			// written to the result always correspond.
			String type = "";
			String tvsName = "";

			// Buttons are tested in the order Include, then Link, then everything else; for
			// example, with Link checked the result gets Type "Link" and TagValueSet "Link Tagged
			// Value Set".
			if (m_includeRadioButton.Checked)
			{
				type = "Include";
				tvsName = "JSP Include Tagged Value Set";
			}
			else if (m_linkRadioButton.Checked)
			{
				type = "Link";
				tvsName = "Link Tagged Value Set";
			}
			else
			{
				// Reached when neither Include nor Link is checked, which with these three grouped
				// buttons means Redirect; the stored type is "Forward", not "Redirect".
				type = "Forward";
				tvsName = "Forward Tagged Value Set";
			}

			((IAddAssociationResult)result).Type = type;
			((IAddAssociationResult)result).TagValueSet = tvsName;
		}	
	}
}
