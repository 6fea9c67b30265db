/*
 * Provides a wizard page with a name text box and an id text box, used as a base by pages that
 * need only those two values. The constructor builds the controls, places them using
 * DialogProperties.SetNameAndIDDialog layout constants and adds them to InteriorPanel. It then
 * calls initialize, which takes the header texts from the virtual getHeaderTitle and
 * getHeaderSubtitle and focuses the name box. getResult copies both texts into an
 * ISetNameAndIDResult.
 */
namespace com.rational.rose.rte.wm.interaction.dialogs
{
	using System;
	using System.Text;
	using Microsoft.Win32;
	using System.Drawing;
	using System.Windows.Forms;
	using com.rational.rose.rte.wm.constants;
	using com.rational.rose.rte.common.interaction.wizards;
	using com.rational.rose.rte.common.interaction.dialogs;
	
	/// <summary>
	/// Summary description for SetNameAndIDDialog.
	/// </summary>
	public class SetNameAndIDDialog : DialogSheet
	{
		private Label m_nameLabel;
		private Label m_idLabel;

		private TextBox m_nameEdit;
		private TextBox m_idEdit;

		/// <summary>
		/// Tab order between the two text boxes is name 0, then id 2. Both labels share 10 but have
		/// TabStop off, so Tab never lands on them. ID_EDIT_TAB_INDEX derives from the field above
		/// it and relies on textual initialisation order.
		/// </summary>
		private struct ControlPropertyConsts_Fields
		{
			public static readonly System.Int32 NAME_LABEL_TAB_INDEX = 10;
			public static readonly System.Int32 NAME_EDIT_TAB_INDEX = 0;
			public static readonly System.Int32 ID_LABEL_TAB_INDEX = 10;
			public static readonly System.Int32 ID_EDIT_TAB_INDEX = ControlPropertyConsts_Fields.NAME_EDIT_TAB_INDEX + 2;
		}

		public SetNameAndIDDialog(IWizardResult result) : base(result)
		{
			Text = com.rational.rose.rte.wm.constants.DialogProperties.DIALOG_TITLE;

			m_nameLabel = new Label();
			m_idLabel = new Label();

			m_nameEdit = new TextBox();
			m_idEdit = new TextBox();

			m_nameLabel.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.SetNameAndIDDialog.NAME_LABEL_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.SetNameAndIDDialog.NAME_LABEL_LOCATION.Y);
			m_nameLabel.Size = (new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.SetNameAndIDDialog.NAME_LABEL_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.SetNameAndIDDialog.NAME_LABEL_SIZE.Y)));
			m_nameLabel.TabIndex = ControlPropertyConsts_Fields.NAME_LABEL_TAB_INDEX;
			m_nameLabel.TabStop = false;
			m_nameLabel.Text = com.rational.rose.rte.wm.constants.DialogProperties.SelectInputType.SELECT_INPUT_TYPE_NAME;
			m_nameLabel.Visible = true;

			m_nameEdit.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.SetNameAndIDDialog.NAME_EDIT_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.SetNameAndIDDialog.NAME_EDIT_LOCATION.Y);
			m_nameEdit.Size = (new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.SetNameAndIDDialog.NAME_EDIT_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.SetNameAndIDDialog.NAME_EDIT_SIZE.Y)));
			m_nameEdit.TabIndex = ControlPropertyConsts_Fields.NAME_EDIT_TAB_INDEX;
			m_nameEdit.Text = System.String.Empty;
			m_nameEdit.Visible = true;
			// With AcceptsReturn false, pressing Enter in the name box is not taken as text input.
			m_nameEdit.AcceptsReturn = false;

			m_idLabel.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.SetNameAndIDDialog.ID_LABEL_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.SetNameAndIDDialog.ID_LABEL_LOCATION.Y);
			m_idLabel.Size = (new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.SetNameAndIDDialog.ID_LABEL_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.SetNameAndIDDialog.ID_LABEL_SIZE.Y)));
			m_idLabel.TabIndex = ControlPropertyConsts_Fields.ID_LABEL_TAB_INDEX;
			m_idLabel.TabStop = false;
			m_idLabel.Text = com.rational.rose.rte.wm.constants.DialogProperties.SelectInputType.SELECT_INPUT_TYPE_ID;
			m_idLabel.Visible = true;

			m_idEdit.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.SetNameAndIDDialog.ID_EDIT_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.SetNameAndIDDialog.ID_EDIT_LOCATION.Y);
			m_idEdit.Size = (new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.SetNameAndIDDialog.ID_EDIT_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.SetNameAndIDDialog.ID_EDIT_SIZE.Y)));
			m_idEdit.TabIndex = ControlPropertyConsts_Fields.ID_EDIT_TAB_INDEX;
			m_idEdit.Text = System.String.Empty;
			m_idEdit.Visible = true;

			// Add Controls to Layout
			InteriorPanel.Controls.Add(m_nameLabel);
			InteriorPanel.Controls.Add(m_nameEdit);

			InteriorPanel.Controls.Add(m_idLabel);
			InteriorPanel.Controls.Add(m_idEdit);
			// initialize is virtual and runs inside this constructor, so a subclass override
			// executes before the subclass constructor body; the shown header overrides return
			// only constants, so they work at this point.
			initialize();
		}

		protected internal override void  initialize()
		{
			// These are virtual calls: here they return empty strings, while subclasses return
			// their own DialogProperties texts, which is how one layout serves several pages.
			HeaderTitleText = getHeaderTitle();
			HeaderSubtitleText = getHeaderSubtitle();

			m_nameEdit.Select();
		}

		public override System.String getHeaderTitle()
		{
			// Empty header texts are what a plain instance shows; the shown subclasses override
			// both methods.
			return "";
		}

		public override System.String getHeaderSubtitle()
		{
			return "";
		}

		/// <summary>
		/// Both texts are copied as typed, empty included; the cast throws InvalidCastException if
		/// the result does not implement ISetNameAndIDResult.
		/// </summary>
		protected internal override void  getResult(IWizardResult result)
		{
			((ISetNameAndIDResult) result).ID = m_idEdit.Text;
			((ISetNameAndIDResult) result).Name = m_nameEdit.Text;
		}

		private void  onInputTypeSelectedIndexChanged(System.Object source, System.EventArgs event_Renamed)
		{
		}

		public static void  main(System.String[] args)
		{
			SelectInputTypeResult result = new SelectInputTypeResult();
			AddInputDialog neDialog = new AddInputDialog(result);
			neDialog.display();
		}
	}
}
