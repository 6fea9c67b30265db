using System;
using System.Drawing;
using System.Windows.Forms;
using com.rational.rose.rte.common.constants;
using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.wm;

namespace com.rational.rose.rte.common.interaction.dialogs
{
	/// <summary> A modal dialog with a white header (title, subtitle, icon), an interior panel
	/// that the subclass fills, OK, Cancel and Help (detail) buttons and a "show this again"
	/// box, hidden unless the subclass shows it. The single-page sibling of WizardSheet.
	/// 
	/// OK asks validateData; if it passes, getResult fills the result, whose code becomes
	/// UserCompleted, and the dialog closes. Cancel sets UserCancelled and closes.
	/// </summary>
	public abstract class DialogSheet : Form
	{
		protected internal IWizardResult m_result;
		protected internal Button m_okButton;
		protected internal Button m_cancelButton;
		protected internal Button m_detailButton;
		protected internal CheckBox m_showThisAgain;

		private Label m_whiteFlood;
		private Label m_headerTitle;
		private Label m_headerSubtitle;
		private PictureBox m_iconPictureBox;
		private Label m_upperDivider;
		private Panel m_interiorPanel;
		private int m_helpID;

		/// <summary>
		/// The interior panel is on the form when the subclass constructor runs, so controls
		/// added to it can already find their form.
		/// </summary>
		protected DialogSheet(IWizardResult result)
		{
			m_result = result;

			m_okButton = new Button();
			m_cancelButton = new Button();
			m_detailButton = new Button();
			m_showThisAgain = new CheckBox();
			m_whiteFlood = new Label();
			m_headerTitle = new Label();
			m_headerSubtitle = new Label();
			m_iconPictureBox = new PictureBox();
			m_upperDivider = new Label();
			m_interiorPanel = new Panel();

			this.AutoScaleBaseSize = new Size(CommonDialogProperties.DialogSheet.AUTO_SCALE_BASE_SIZE);
			this.ClientSize = new Size(CommonDialogProperties.DialogSheet.CLIENT_SIZE);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;

			m_whiteFlood.BackColor = SystemColors.Window;
			m_whiteFlood.Size = new Size(CommonDialogProperties.DialogSheet.WHITE_FLOOD_SIZE);

			m_headerTitle.BackColor = SystemColors.Window;
			m_headerTitle.Font = new Font(CommonDialogProperties.DialogSheet.HEADER_TITLE_FONT_NAME, CommonDialogProperties.DialogSheet.HEADER_TITLE_FONT_SIZE, FontStyle.Bold, GraphicsUnit.Pixel);
			m_headerTitle.Location = CommonDialogProperties.DialogSheet.HEADER_TITLE_LOCATION;
			m_headerTitle.Size = new Size(CommonDialogProperties.DialogSheet.HEADER_TITLE_SIZE);

			m_headerSubtitle.BackColor = SystemColors.Window;
			m_headerSubtitle.Location = CommonDialogProperties.DialogSheet.HEADER_SUBTITLE_LOCATION;
			m_headerSubtitle.Size = new Size(CommonDialogProperties.DialogSheet.HEADER_SUBTITLE_SIZE);

			m_iconPictureBox.BackColor = SystemColors.Window;
			m_iconPictureBox.Location = CommonDialogProperties.DialogSheet.ICON_PICTUREBOX_LOCATION;
			m_iconPictureBox.Size = new Size(CommonDialogProperties.DialogSheet.ICON_PICTUREBOX_SIZE);
			m_iconPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;

			m_upperDivider.Location = CommonDialogProperties.DialogSheet.UPPER_DIVIDER_LOCATION;
			m_upperDivider.Size = new Size(CommonDialogProperties.DialogSheet.UPPER_DIVIDER_SIZE);
			m_upperDivider.BorderStyle = BorderStyle.Fixed3D;

			m_interiorPanel.Location = CommonDialogProperties.DialogSheet.INTERIOR_PANEL_LOCATION;
			m_interiorPanel.Size = new Size(CommonDialogProperties.DialogSheet.INTERIOR_PANEL_SIZE);

			m_showThisAgain.Location = CommonDialogProperties.DialogSheet.SHOW_AGAIN_CHECKBOX_LOCATION;
			m_showThisAgain.Size = new Size(CommonDialogProperties.DialogSheet.SHOW_AGAIN_CHECKBOX_SIZE);
			m_showThisAgain.Text = CommonDialogProperties.DialogSheet.SHOW_AGAIN_CHECKBOX_TEXT;
			m_showThisAgain.Visible = false;

			m_okButton.Location = CommonDialogProperties.DialogSheet.OK_BUTTON_LOCATION;
			m_okButton.Size = new Size(CommonDialogProperties.DialogSheet.OK_BUTTON_SIZE);
			m_okButton.Text = CommonDialogProperties.OK_BUTTON_TEXT;
			m_okButton.Click += new EventHandler(onClickOk);
			this.AcceptButton = m_okButton;

			m_cancelButton.Location = CommonDialogProperties.DialogSheet.CANCEL_BUTTON_LOCATION;
			m_cancelButton.Size = new Size(CommonDialogProperties.DialogSheet.CANCEL_BUTTON_SIZE);
			m_cancelButton.Text = CommonDialogProperties.CANCEL_BUTTON_TEXT;
			m_cancelButton.Click += new EventHandler(onClickCancel);
			this.CancelButton = m_cancelButton;

			m_detailButton.Location = CommonDialogProperties.DialogSheet.DETAIL_BUTTON_LOCATION;
			m_detailButton.Size = new Size(CommonDialogProperties.DialogSheet.DETAIL_BUTTON_SIZE);
			m_detailButton.Text = CommonDialogProperties.HELP_BUTTON_TEXT;
			m_detailButton.Click += new EventHandler(onClickDetail);

			// The white flood goes last so the header labels and icon lie on top of it.
			this.Controls.AddRange(new Control[] {m_headerTitle, m_headerSubtitle, m_iconPictureBox, m_upperDivider, m_interiorPanel, m_showThisAgain, m_okButton, m_cancelButton, m_detailButton, m_whiteFlood});
		}

		protected internal virtual Control InteriorPanel
		{
			get
			{
				return m_interiorPanel;
			}
		}

		protected internal virtual string HeaderTitleText
		{
			set
			{
				m_headerTitle.Text = value;
			}
		}

		protected internal virtual string HeaderSubtitleText
		{
			set
			{
				m_headerSubtitle.Text = value;
			}
		}

		/// <summary> The help topic the Help button opens in the add-in's help file.</summary>
		public virtual int HelpID
		{
			get
			{
				return m_helpID;
			}
			set
			{
				m_helpID = value;
			}
		}

		/// <summary> Shows the dialog modal; the result holds the outcome when it returns.</summary>
		public virtual void display()
		{
			HeaderTitleText = getHeaderTitle();
			HeaderSubtitleText = getHeaderSubtitle();
			this.ShowDialog();
			this.Dispose();
		}

		protected internal virtual void initialize()
		{
		}

		public abstract string getHeaderTitle();

		public abstract string getHeaderSubtitle();

		/// <summary> Copies what the user entered into the result.</summary>
		protected internal abstract void getResult(IWizardResult result);

		/// <summary> Returns false, after telling the user why, when the entries can't be taken.</summary>
		protected internal virtual bool validateData()
		{
			return true;
		}

		private void onClickOk(object source, EventArgs e)
		{
			if (validateData())
			{
				getResult(m_result);
				m_result.ResultCode = new UserCompleted();
				this.DialogResult = DialogResult.OK;
			}
		}

		private void onClickCancel(object source, EventArgs e)
		{
			m_result.ResultCode = new UserCancelled();
			this.DialogResult = DialogResult.Cancel;
		}

		private void onClickDetail(object source, EventArgs e)
		{
			Win32Api.User32.WinHelp(this.Handle.ToInt32(), WebModelerFactory.Instance.PersistantStorageFacade.HelpFile, Win32Api.Windows.HELP_CONTEXT, m_helpID);
		}
	}
}
