/*
 * Builds a wizard page where the user picks an input type from a fixed list and enters a name, id
 * and value for it. The constructor creates the labels, drop-down list and text boxes, places them
 * using DialogProperties layout constants and adds them to the inherited InteriorPanel. It then
 * calls initialize to focus the list. validateData holds the page until a type is chosen, and
 * getResult copies the selection and the three texts into the ISelectInputTypeResult passed in.
 */
namespace com.rational.rose.rte.wm.interaction.dialogs
{
	using System;
	using System.Text;
	using Microsoft.Win32;
	using System.Drawing;
	using System.Windows.Forms;
	using com.rational.rose.rte.wm.constants;
	using static com.rational.rose.rte.wm.constants.WebModelerAddin.Input;
	using com.rational.rose.rte.common.interaction.wizards;
	using com.rational.rose.rte.common.interaction.dialogs;

	// <summary>
	// Summary description for AddInputDialog.
	// </summary>
	public class AddInputDialog : DialogSheet
	{
		private Label m_inputTypeLabel;
		private ComboBox m_inputTypes;

		private Label m_nameLabel;
		private Label m_idLabel;
		private Label m_valueLabel;

		private TextBox m_nameEdit;
		private TextBox m_idEdit;
		private TextBox m_valueEdit;

		// <summary>
		// Assign each control a unique tabIndex
		// </summary>
		private struct ControlPropertyConsts_Fields
		{
			public static readonly System.Int32 INPUT_TYPE_ACTIVE_LABEL_TAB_INDEX = 2;
			public static readonly System.Int32 INPUT_TYPE_STATIC_LABEL_TAB_INDEX = 8;
			public static readonly System.Int32 INPUT_TYPE_COMBOBOX_TAB_INDEX = com.rational.rose.rte.wm.interaction.dialogs.AddInputDialog.ControlPropertyConsts_Fields.INPUT_TYPE_ACTIVE_LABEL_TAB_INDEX + 2;
			public static readonly System.Int32 NAME_LABEL_TAB_INDEX = com.rational.rose.rte.wm.interaction.dialogs.AddInputDialog.ControlPropertyConsts_Fields.INPUT_TYPE_COMBOBOX_TAB_INDEX + 2;
			public static readonly System.Int32 NAME_EDIT_TAB_INDEX = com.rational.rose.rte.wm.interaction.dialogs.AddInputDialog.ControlPropertyConsts_Fields.NAME_LABEL_TAB_INDEX + 2;
			public static readonly System.Int32 ID_LABEL_TAB_INDEX = com.rational.rose.rte.wm.interaction.dialogs.AddInputDialog.ControlPropertyConsts_Fields.NAME_EDIT_TAB_INDEX + 2;
			public static readonly System.Int32 ID_EDIT_TAB_INDEX = com.rational.rose.rte.wm.interaction.dialogs.AddInputDialog.ControlPropertyConsts_Fields.ID_LABEL_TAB_INDEX + 2;
			public static readonly System.Int32 VALUE_LABEL_TAB_INDEX = com.rational.rose.rte.wm.interaction.dialogs.AddInputDialog.ControlPropertyConsts_Fields.ID_EDIT_TAB_INDEX + 2;
			public static readonly System.Int32 VALUE_EDIT_TAB_INDEX = com.rational.rose.rte.wm.interaction.dialogs.AddInputDialog.ControlPropertyConsts_Fields.VALUE_LABEL_TAB_INDEX + 2;
		}

		public AddInputDialog(IWizardResult result) : base(result)
		{
			// The title bar text comes from the shared DIALOG_TITLE constant, while the header
			// lines set further down belong to this page only.
			Text = com.rational.rose.rte.wm.constants.DialogProperties.DIALOG_TITLE;

			m_inputTypeLabel = new Label();
			m_inputTypes = new ComboBox();

			m_nameLabel = new Label();
			m_idLabel = new Label();
			m_valueLabel = new Label();

			m_nameEdit = new TextBox();
			m_idEdit = new TextBox();
			m_valueEdit = new TextBox();

			// new Size(Point) takes X as width and Y as height, so each *_SIZE constant is a
			// width/height pair.
			m_inputTypeLabel.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.LABEL_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.LABEL_LOCATION.Y);
			m_inputTypeLabel.Size = (new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.LABEL_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.LABEL_SIZE.Y)));
			m_inputTypeLabel.TabIndex = com.rational.rose.rte.wm.interaction.dialogs.AddInputDialog.ControlPropertyConsts_Fields.INPUT_TYPE_ACTIVE_LABEL_TAB_INDEX;
			// Labels have TabStop off, so Tab moves only between the list and the three text
			// boxes, in index order 4, 8, 12, 16.
			m_inputTypeLabel.TabStop = false;
			m_inputTypeLabel.Text = com.rational.rose.rte.wm.constants.DialogProperties.SelectInputType.SELECT_INPUT_TYPE_TEXT;
			m_inputTypeLabel.Visible = true;

			m_inputTypes.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.COMBOBOX_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.COMBOBOX_LOCATION.Y);
			m_inputTypes.Size = (new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.COMBOBOX_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.COMBOBOX_SIZE.Y)));
			m_inputTypes.TabIndex = com.rational.rose.rte.wm.interaction.dialogs.AddInputDialog.ControlPropertyConsts_Fields.INPUT_TYPE_COMBOBOX_TAB_INDEX;
			m_inputTypes.AllowDrop = true;
			m_inputTypes.TabStop = true;
			m_inputTypes.Text = System.String.Empty;
			// DropDownList lets the user only pick an existing entry, never type one, so
			// SelectedIndex stays -1 until a pick is made.
			m_inputTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// The handler has an empty body, so a selection change has no effect until getResult
			// reads the list.
			m_inputTypes.SelectedIndexChanged += new System.EventHandler(onInputTypeSelectedIndexChanged);
			m_inputTypes.Visible = true;

			// Fills the list in INPUT_TYPES array order; an empty array leaves the list empty, and
			// validateData can then never pass.
			for (System.Int32 i = 0; i < InputElements.INPUT_TYPES.Length; i++)
			{
				System.String item = InputElements.INPUT_TYPES[i];
				m_inputTypes.Items.Add(item);
				m_inputTypes.Items.IndexOf(item);
			}

			m_nameLabel.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.NAME_LABEL_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.NAME_LABEL_LOCATION.Y);
			m_nameLabel.Size = (new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.NAME_LABEL_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.NAME_LABEL_SIZE.Y)));
			m_nameLabel.TabIndex = com.rational.rose.rte.wm.interaction.dialogs.AddInputDialog.ControlPropertyConsts_Fields.NAME_LABEL_TAB_INDEX;
			m_nameLabel.TabStop = false;
			m_nameLabel.Text = com.rational.rose.rte.wm.constants.DialogProperties.SelectInputType.SELECT_INPUT_TYPE_NAME;
			m_nameLabel.Visible = true;

			m_nameEdit.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.NAME_EDIT_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.NAME_EDIT_LOCATION.Y);
			m_nameEdit.Size = (new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.NAME_EDIT_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.NAME_EDIT_SIZE.Y)));
			m_nameEdit.TabIndex = com.rational.rose.rte.wm.interaction.dialogs.AddInputDialog.ControlPropertyConsts_Fields.NAME_EDIT_TAB_INDEX;
			m_nameEdit.Text = System.String.Empty;
			m_nameEdit.Visible = true;

			m_idLabel.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.ID_LABEL_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.ID_LABEL_LOCATION.Y);
			m_idLabel.Size = (new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.ID_LABEL_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.ID_LABEL_SIZE.Y)));
			m_idLabel.TabIndex = com.rational.rose.rte.wm.interaction.dialogs.AddInputDialog.ControlPropertyConsts_Fields.ID_LABEL_TAB_INDEX;
			m_idLabel.TabStop = false;
			m_idLabel.Text = com.rational.rose.rte.wm.constants.DialogProperties.SelectInputType.SELECT_INPUT_TYPE_ID;
			m_idLabel.Visible = true;

			m_idEdit.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.ID_EDIT_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.ID_EDIT_LOCATION.Y);
			m_idEdit.Size = (new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.ID_EDIT_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.ID_EDIT_SIZE.Y)));
			m_idEdit.TabIndex = com.rational.rose.rte.wm.interaction.dialogs.AddInputDialog.ControlPropertyConsts_Fields.ID_EDIT_TAB_INDEX;
			m_idEdit.Text = System.String.Empty;
			m_idEdit.Visible = true;

			m_valueLabel.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.VALUE_LABEL_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.VALUE_LABEL_LOCATION.Y);
			m_valueLabel.Size = (new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.VALUE_LABEL_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.VALUE_LABEL_SIZE.Y)));
			m_valueLabel.TabIndex = com.rational.rose.rte.wm.interaction.dialogs.AddInputDialog.ControlPropertyConsts_Fields.VALUE_LABEL_TAB_INDEX;
			m_valueLabel.TabStop = false;
			m_valueLabel.Text = com.rational.rose.rte.wm.constants.DialogProperties.SelectInputType.SELECT_INPUT_TYPE_VALUE;
			m_valueLabel.Visible = true;

			m_valueEdit.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.VALUE_EDIT_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.VALUE_EDIT_LOCATION.Y);
			m_valueEdit.Size = (new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.VALUE_EDIT_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.AddInputDialog.VALUE_EDIT_SIZE.Y)));
			m_valueEdit.TabIndex = com.rational.rose.rte.wm.interaction.dialogs.AddInputDialog.ControlPropertyConsts_Fields.VALUE_EDIT_TAB_INDEX;
			m_valueEdit.Text = System.String.Empty;
			m_valueEdit.Visible = true;

			// Add Controls to Layout
			InteriorPanel.Controls.Add(m_inputTypeLabel);
			// Every control goes onto the inherited InteriorPanel; the order of these Add calls
			// does not decide Tab order, the TabIndex values set above do.
			InteriorPanel.Controls.Add(m_inputTypes);

			InteriorPanel.Controls.Add(m_nameLabel);
			InteriorPanel.Controls.Add(m_nameEdit);

			InteriorPanel.Controls.Add(m_idLabel);
			InteriorPanel.Controls.Add(m_idEdit);

			InteriorPanel.Controls.Add(m_valueLabel);
			InteriorPanel.Controls.Add(m_valueEdit);

			// Header text is set here from the same constants that getHeaderTitle and
			// getHeaderSubtitle return, so both places must change together.
			HeaderTitleText = com.rational.rose.rte.wm.constants.DialogProperties.SelectInputType.SELECT_INPUT_TYPE_TITLE;
			HeaderSubtitleText = com.rational.rose.rte.wm.constants.DialogProperties.SelectInputType.SELECT_INPUT_TYPE_SUB_TITLE;

			// initialize runs only after all controls are on the panel, so the list it selects
			// already belongs to the dialog.
			initialize();
			HelpID = 908;
		}

		protected internal override void  initialize()
		{
			// Gives the input type list the focus, so the first keystrokes go to choosing a type.
			m_inputTypes.Select();
		}

		public override System.String getHeaderTitle()
		{
			return com.rational.rose.rte.wm.constants.DialogProperties.SelectInputType.SELECT_INPUT_TYPE_TITLE;
		}

		public override System.String getHeaderSubtitle()
		{
			return com.rational.rose.rte.wm.constants.DialogProperties.SelectInputType.SELECT_INPUT_TYPE_SUB_TITLE;
		}


		/// <summary>
		/// Each cast of the wizard's result to ISelectInputTypeResult throws InvalidCastException
		/// if the object does not implement that interface.
		/// </summary>
		protected internal override void  getResult(IWizardResult result)
		{
			// Type is written only when an item is selected; with no selection the result keeps
			// whatever Type it held before. ID, Name and Value are copied every time, empty text
			// included, with no trimming.
			if (m_inputTypes.SelectedIndex != -1)
			{
				// SelectedItem is one of the INPUT_TYPES strings added in the constructor, so the
				// cast to String holds.
				System.String selectedType = (System.String) m_inputTypes.SelectedItem;
				((ISelectInputTypeResult) result).Type = selectedType;
			}
			((ISelectInputTypeResult) result).ID = m_idEdit.Text;
			((ISelectInputTypeResult) result).Name = m_nameEdit.Text;
			((ISelectInputTypeResult) result).Value = m_valueEdit.Text;
		}

		private void  onInputTypeSelectedIndexChanged(System.Object source, System.EventArgs event_Renamed)
		{
		}

		/// <summary>
		/// Only the type choice is checked, so empty name, id and value still pass. On failure the
		/// message goes to console output, not to the dialog, and the caller sees only the false
		/// return.
		/// </summary>
		protected internal override System.Boolean validateData()
		{
			if (m_inputTypes.SelectedIndex != -1)
				return true;
			else
			{
				System.Console.Out.WriteLine("A type is required");
				return false;
			}
		}

		/// <summary>
		/// Standalone entry point that builds a fresh SelectInputTypeResult, creates the dialog on
		/// it and calls the inherited display.
		/// </summary>
		public static void  main(System.String[] args)
		{
			SelectInputTypeResult result = new SelectInputTypeResult();
			AddInputDialog neDialog = new AddInputDialog(result);
			neDialog.display();
		}
	}
}
