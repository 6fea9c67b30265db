/*
 * Shows one page with a labeled text box for a COM ProgID, filled in from the wizard result passed
 * to the constructor. The constructor places the label and box, adds them to InteriorPanel and
 * then calls initialize to make the box the active control. validateData refuses a ProgID that is
 * blank once spaces are stripped, and getResult writes the ProgID back and sets the association
 * type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using com.rational.rose.rte.common.interaction.dialogs;
using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.wm.constants;

namespace com.rational.rose.rte.wm.interaction.dialogs
{
	public class AddAssociationFromAspToComClassDialog : DialogSheet
	{
		/// <summary>
		/// Tab order slots; the ProgID box takes slot 0, ahead of the OK, Cancel and Help slots
		/// numbered 20 to 22.
		/// </summary>
		private struct ControlPropertyConsts_Fields
		{
			public static readonly int PROGID_EDIT_TAB_INDEX = 0;
			public static readonly int OK_BUTTON_TAB_INDEX = 20;
			public static readonly int CANCEL_BUTTON_TAB_INDEX = 21;
			public static readonly int HELP_BUTTON_TAB_INDEX = 22;
		}

		private Label m_progidLabel;
		private TextBox m_progidEdit;

		public AddAssociationFromAspToComClassDialog(IWizardResult result) : base(result)
		{
			Text = DialogProperties.DIALOG_TITLE;

			m_progidLabel = new Label();
			m_progidEdit = new TextBox();

			m_progidLabel.Location = new Point(
				DialogProperties.AddAssociation.ASP_LABEL_LOCATION.X,
				DialogProperties.AddAssociation.ASP_LABEL_LOCATION.Y);
			m_progidLabel.Size = new Size(new Point(
				DialogProperties.AddAssociation.ASP_LABEL_SIZE.X,
				DialogProperties.AddAssociation.ASP_LABEL_SIZE.Y));
			m_progidLabel.TabStop = false;
			m_progidLabel.Text = DialogProperties.AddAssociation.ADD_ASSOCIATION_PROGID;
			m_progidLabel.Visible = true;

			m_progidEdit.Location = new Point(
				DialogProperties.AddAssociation.ASP_EDIT_LOCATION.X,
				DialogProperties.AddAssociation.ASP_EDIT_LOCATION.Y);
			m_progidEdit.Size = new Size(new Point(
				DialogProperties.AddAssociation.ASP_EDIT_SIZE.X,
				DialogProperties.AddAssociation.ASP_EDIT_SIZE.Y));
			m_progidEdit.TabIndex = ControlPropertyConsts_Fields.PROGID_EDIT_TAB_INDEX;
			// The result must implement IAddCoClassResult or this cast throws
			// InvalidCastException; getResult repeats the same cast.
			m_progidEdit.Text = ((IAddCoClassResult) result).ProgID;
			m_progidEdit.Visible = true;

			InteriorPanel.Controls.Add(m_progidLabel);
			InteriorPanel.Controls.Add(m_progidEdit);

			HeaderTitleText = DialogProperties.AddAssociation.ADD_ASSOCIATION_TITLE;
			HeaderSubtitleText = DialogProperties.AddAssociation.ADD_ASSOCIATION_ASP_COM_SUB_TITLE;

			// Must run after the controls are added, because FindForm returns null for a control
			// with no form among its parents, and setting ActiveControl on that null would throw.
			initialize();
		}

		/////////////////////////////////////////////////////////////////////////////	
		//
		// Protected Methods
		//
		/////////////////////////////////////////////////////////////////////////////	

		protected internal override void initialize()
		{	
			((ContainerControl) m_progidEdit.FindForm()).ActiveControl = m_progidEdit;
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

		public override String getHeaderSubtitle()
		{
			return DialogProperties.AddAssociation.SPECIFY_PROGID_TEXT;
		}

		// gets and saves results from the dialog to the input result
		// @param	wizard result
		protected internal override void getResult(IWizardResult result)
		{	
			String progid = m_progidEdit.Text;

			// An empty box leaves the ProgID already in the result unchanged, while a string of
			// only spaces is still copied because only the exact empty string is skipped; Type
			// becomes "Use COM Object" in either case.
			if (progid.CompareTo("") != 0)
			{
				((IAddCoClassResult)result).ProgID = progid;
			}

			((IAddCoClassResult) result).Type = "Use COM Object";
		}	

		protected internal override bool validateData()
		{
			// Returns false when stripCharactersFromString, given the text and a single space,
			// yields the empty string, and true otherwise.
			if (Utilities.stripCharactersFromString(m_progidEdit.Text, " ").Equals(""))
			{
				// the progid is not valid
				return false;
			}

			return true;
		}

		public static void main(String[] args)
		{
			AddUseComponentResult result = new AddUseComponentResult();
			AddAssociationFromJspToJavaClassDialog dialog = new AddAssociationFromJspToJavaClassDialog(result);
			dialog.display();
		}
	}
}
