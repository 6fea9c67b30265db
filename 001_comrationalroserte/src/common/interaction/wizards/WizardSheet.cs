/*
 * Runs a modal, page-by-page wizard dialog whose pages are IWizardPage objects and whose shared
 * answers live in one IWizardResult. The constructor builds the whole frame in code: a header
 * band, a watermark area for the welcome and completion pages, an interior panel for ordinary
 * pages, and Back, Next, Finish and Cancel buttons. A subclass fills m_pages with pages keyed by
 * integer id and sets WelcomePage and CompletionPage, then calls initialize, and display shows the
 * form modally. Next and Back ask the current page for its neighbour id under the engineering
 * type, switch between the two layouts, and pass m_result to each page's show, hide and
 * validateData. Finish or Cancel records a result code, then dismissSheet closes, disposes and
 * clears the form, with m_dismissed guarding against re-entry from Dispose.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.wm.interaction;
using com.rational.rose.rte.common.constants;

using com.rational.rose.rte.wm;
namespace com.rational.rose.rte.common.interaction.wizards

{
	/// <summary> A wizard sheet modelled on the Win32 WizardSheets
	/// 
	/// Limitations:  Can't implement a non-modal wizard sheet, so the help button
	/// isn't wired to anything.
	/// 
	/// </summary>
	public class WizardSheet : Form
	{
		/// <summary>
		/// Sentinel page ids for the two special pages. They share m_currentPage and the return
		/// values of getNextPage and getPreviousPage with the ids used as keys in m_pages, so
		/// ordinary page ids must not equal -1 or -2.
		/// </summary>
		public const int WELCOME_PAGE		= - 1;
		public const int COMPLETION_PAGE	= - 2;
		
		/// <summary>
		/// Ordinary pages keyed by boxed Int32 page id. Every lookup casts the entry to
		/// IWizardPage, so an id with no entry yields null and the HeaderTitle read that follows
		/// throws; in onClickNext that throw lands in the catch that shows the error box and
		/// disposes the sheet.
		/// </summary>
		protected internal System.Collections.Hashtable m_pages;
		/// <summary>
		/// The single result object handed to every page's show, hide and validateData.
		/// onClickFinish and onClickCancel write its ResultCode, and dismissSheet sets this field
		/// to null.
		/// </summary>
		protected internal IWizardResult m_result;
		/// <summary>
		/// Passed to every getNextPage and getPreviousPage call, so the route through the pages can
		/// differ by engineering type.
		/// </summary>
		protected internal RoundTripEngineeringType m_rteType;
		
		private System.Windows.Forms.Label m_whiteFlood;
		private System.Windows.Forms.Label m_headerTitle;
		
		protected internal System.Windows.Forms.Button m_backButton;
		protected internal System.Windows.Forms.Button m_nextButton;
		protected internal System.Windows.Forms.Button m_cancelButton;
		
		private System.Windows.Forms.Button m_finishButton;
		private System.Windows.Forms.Label m_headerSubtitle;
		private System.Windows.Forms.PictureBox m_iconPictureBox;
		private System.Windows.Forms.Label m_upperDivider;
		private System.Windows.Forms.PictureBox m_waterMarkPictureBox;
		private System.Windows.Forms.PictureBox m_iconInWaterMarkPictureBox;
		private System.Windows.Forms.Panel m_welcomeCompletionPanel;
		private System.Windows.Forms.Panel m_interiorPanel;
		
		/// <summary>
		/// Kept outside m_pages and must be set before initialize runs, because showWelcomePage
		/// calls show on it directly.
		/// </summary>
		private IWizardPage m_welcomePage;
		
		/// <summary>
		/// Kept outside m_pages; onClickBack asks it for the page to return to.
		/// </summary>
		private IWizardPage m_completionPage;
		
		/// <summary>
		/// Holds WELCOME_PAGE, COMPLETION_PAGE or a key of m_pages. Next and Back branch on it, and
		/// showWelcomePage and showCompletionPage set it themselves.
		/// </summary>
		protected internal int m_currentPage;
		/// <summary>
		/// Set once by dismissSheet before it calls Dispose, so that nested Dispose(bool) call goes
		/// to the base class instead of back into dismissSheet.
		/// </summary>
		private bool m_dismissed;
		
		protected internal virtual IWizardPage WelcomePage
		{
			set
			{
				m_welcomePage = value;
			}
			
		}
		protected internal virtual IWizardPage CompletionPage
		{
			set
			{
				m_completionPage = value;
			}
			
		}
		/// <summary>
		/// Puts the same image in the header icon and in the icon shown over the watermark, so both
		/// layouts carry it.
		/// </summary>
		protected internal virtual Image WizardIcon
		{
			set
			{
				m_iconPictureBox.Image = value;
				m_iconInWaterMarkPictureBox.Image = value;
			}
			
		}
		/// <summary>
		/// Ordinary pages are expected to place their controls here. It is visible only while
		/// neither the welcome page nor the completion page is shown.
		/// </summary>
		protected internal virtual System.Windows.Forms.Control InteriorPanel
		{
			get
			{
				return m_interiorPanel;
			}
			
		}
		/// <summary>
		/// Shared by the welcome and completion pages and shown together with the watermark
		/// pictures.
		/// </summary>
		protected internal virtual System.Windows.Forms.Control WelcomeCompletionPanel
		{
			get
			{
				return m_welcomeCompletionPanel;
			}
			
		}
		protected internal virtual string TitlebarText
		{
			set
			{
			}
			
		}
		/// <summary>
		/// Set from each page's HeaderTitle whenever Next or Back shows an ordinary page.
		/// </summary>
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

		/// <summary>
		/// Buttons take 100 to 106, so Back, Next, Finish and Cancel come first in tab order, in
		/// that sequence. The labels, pictures and panels take 200 and up and also set TabStop
		/// false.
		/// </summary>
		private struct ControlPropertyConsts_Fields{
			public static readonly int UPPER_DIVIDER_TAB_INDEX = 200;
			public static readonly int LOWER_DIVIDER_TAB_INDEX = 202;
			public static readonly int BACK_BUTTON_TAB_INDEX = 100;
			public static readonly int NEXT_BUTTON_TAB_INDEX = 102;
			public static readonly int CANCEL_BUTTON_TAB_INDEX = 106;
			public static readonly int FINISH_BUTTON_TAB_INDEX = 104;
			public static readonly int WHITE_FLOOD_TAB_INDEX = 204;
			public static readonly int HEADER_TITLE_TAB_INDEX = 206;
			public static readonly int HEADER_SUBTITLE_TAB_INDEX = 208;
			public static readonly int ICON_PICTUREBOX_TAB_INDEX = 210;
			public static readonly int ICON_IN_WATERMARK_PICTUREBOX_TAB_INDEX = 212;
			public static readonly int WATERMARK_PICTUREBOX_TAB_INDEX = 214;
			public static readonly int WELCOME_COMPLETION_PANEL_TAB_INDEX = 216;
			public static readonly int INTERIOR_PANEL_TAB_INDEX = 218;
		}
		
		/// <summary>
		/// Creates and lays out every control from the CommonDialogProperties.WizardSheet positions
		/// and sizes, wires the four button handlers and loads the watermark bitmap. No page is
		/// shown yet; that waits for initialize.
		/// </summary>
		public WizardSheet(IWizardResult result, RoundTripEngineeringType rteType)
		{
			try
			{
				//In order to make my code auto-updatable when the microsoft sdk changes, the Wizard is built 
				//using procedural code rather than just having all the resource files anchored here.
				
				//Initialize the member variables
				m_result = result;
				m_rteType = rteType;

				m_upperDivider	= new System.Windows.Forms.Label();
				// A local rather than a field, because nothing later shows or hides it; only the
				// Controls collection holds it.
				System.Windows.Forms.Label lowerDivider	= new System.Windows.Forms.Label();
				
				m_backButton	= new System.Windows.Forms.Button();
				m_nextButton	= new System.Windows.Forms.Button();
				m_cancelButton	= new System.Windows.Forms.Button();
                
				m_finishButton	= new System.Windows.Forms.Button();
				
				m_whiteFlood	= new System.Windows.Forms.Label();
				m_headerTitle	= new System.Windows.Forms.Label();
				m_headerSubtitle = new System.Windows.Forms.Label();
				m_iconPictureBox = new System.Windows.Forms.PictureBox();
				
				m_iconInWaterMarkPictureBox = new System.Windows.Forms.PictureBox();
				
				m_waterMarkPictureBox = new System.Windows.Forms.PictureBox();
				
				m_welcomeCompletionPanel = new System.Windows.Forms.Panel();
				m_interiorPanel = new System.Windows.Forms.Panel();
				m_pages = new System.Collections.Hashtable();
				
				
				//Designer code using Sheet member variables such as size, border style, taskbar appearance
				this.AutoScaleBaseSize = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.AUTO_SCALE_BASE_SIZE.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.AUTO_SCALE_BASE_SIZE.Y));
				this.FormBorderStyle = SupportClass.MapFormBorder(3);
				this.ClientSize = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.CLIENT_SIZE.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.CLIENT_SIZE.Y));
				// A fixed dialog with no minimize button, no maximize button and no taskbar entry.
				this.MaximizeBox = false;
				this.MinimizeBox = false;
				this.ShowInTaskbar = false;
				
				
				//
				// m_upperDivider
				//
				m_upperDivider.Location = new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.UPPER_DIVIDER_LOCATION.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.UPPER_DIVIDER_LOCATION.Y);
				m_upperDivider.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.UPPER_DIVIDER_SIZE.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.UPPER_DIVIDER_SIZE.Y));
				m_upperDivider.TabIndex = ControlPropertyConsts_Fields.UPPER_DIVIDER_TAB_INDEX;
				m_upperDivider.TabStop = false;
				m_upperDivider.Text = "";
				m_upperDivider.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				
				//
				// lowerDivider
				//
				lowerDivider.Location = new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.LOWER_DIVIDER_LOCATION.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.LOWER_DIVIDER_LOCATION.Y);
				lowerDivider.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.LOWER_DIVIDER_SIZE.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.LOWER_DIVIDER_SIZE.Y));
				lowerDivider.TabIndex = ControlPropertyConsts_Fields.LOWER_DIVIDER_TAB_INDEX;
				lowerDivider.TabStop = false;
				lowerDivider.Text = "";
				lowerDivider.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				
				//
				// m_backButton
				//
				m_backButton.Location = new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.BACK_BUTTON_LOCATION.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.BACK_BUTTON_LOCATION.Y);
				m_backButton.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.BACK_BUTTON_SIZE.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.BACK_BUTTON_SIZE.Y));
				m_backButton.TabIndex = ControlPropertyConsts_Fields.BACK_BUTTON_TAB_INDEX;
				m_backButton.Text = CommonDialogProperties.BACK_BUTTON_TEXT;
				// Each button is wired once here. The handlers read the fields that dismissSheet
				// later sets to null.
				m_backButton.Click += new System.EventHandler(this.onClickBack);
				
				// nextButton
				//
				m_nextButton.Location = new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.NEXT_BUTTON_LOCATION.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.NEXT_BUTTON_LOCATION.Y);
				m_nextButton.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.NEXT_BUTTON_SIZE.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.NEXT_BUTTON_SIZE.Y));
				m_nextButton.TabIndex = ControlPropertyConsts_Fields.NEXT_BUTTON_TAB_INDEX;
				m_nextButton.Text = CommonDialogProperties.NEXT_BUTTON_TEXT;
				m_nextButton.Click += new System.EventHandler(this.onClickNext);
				// Enter triggers Next until a blocked page or the completion page moves
				// AcceptButton to Cancel or Finish.
				this.AcceptButton = m_nextButton;
				// cancelButton
				//
				m_cancelButton.Location = new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.CANCEL_BUTTON_LOCATION.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.CANCEL_BUTTON_LOCATION.Y);
				m_cancelButton.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.CANCEL_BUTTON_SIZE.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.CANCEL_BUTTON_SIZE.Y));
				m_cancelButton.TabIndex = ControlPropertyConsts_Fields.CANCEL_BUTTON_TAB_INDEX;
				m_cancelButton.Text = CommonDialogProperties.CANCEL_BUTTON_TEXT;
				m_cancelButton.Click += new System.EventHandler(this.onClickCancel);
				// Escape triggers Cancel, which records UserCancelled and dismisses the sheet.
				this.CancelButton = m_cancelButton;
				
				// finishButton
				//
				m_finishButton.Location = new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.FINISH_BUTTON_LOCATION.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.FINISH_BUTTON_LOCATION.Y);
				m_finishButton.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.FINISH_BUTTON_SIZE.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.FINISH_BUTTON_SIZE.Y));
				m_finishButton.TabIndex = ControlPropertyConsts_Fields.FINISH_BUTTON_TAB_INDEX;
				m_finishButton.Text = CommonDialogProperties.FINISH_BUTTON_TEXT;
				m_finishButton.Click += new System.EventHandler(this.onClickFinish);
				// Finish stays hidden until showCompletionPage puts it in place of Next.
				m_finishButton.Visible = false;
				
				// whiteFlood
				//
				m_whiteFlood.BackColor = System.Drawing.SystemColors.Window;
				// No Location is set, so the white band sits at the form's origin, behind the
				// header title, subtitle and icon.
				m_whiteFlood.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.WHITE_FLOOD_SIZE.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.WHITE_FLOOD_SIZE.Y));
				m_whiteFlood.TabIndex = ControlPropertyConsts_Fields.WHITE_FLOOD_TAB_INDEX;
				m_whiteFlood.TabStop = false;
				m_whiteFlood.Text = "";
				
				// headerTitle
				//
				m_headerTitle.BackColor = System.Drawing.SystemColors.Window;
				// The font size is given in pixels through GraphicsUnit.Pixel, not in points, so
				// the size constant is read as a pixel height.
				m_headerTitle.Font = new System.Drawing.Font(CommonDialogProperties.WizardSheet.HEADER_TITLE_FONT_NAME, CommonDialogProperties.WizardSheet.HEADER_TITLE_FONT_SIZE, FontStyle.Bold,GraphicsUnit.Pixel);
				m_headerTitle.Location = new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.HEADER_TITLE_LOCATION.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.HEADER_TITLE_LOCATION.Y);
				m_headerTitle.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.HEADER_TITLE_SIZE.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.HEADER_TITLE_SIZE.Y));
				m_headerTitle.TabIndex = ControlPropertyConsts_Fields.HEADER_TITLE_TAB_INDEX;
				m_headerTitle.TabStop = false;
				
				// headerSubtitle
				//
				m_headerSubtitle.BackColor = System.Drawing.SystemColors.Window;
				m_headerSubtitle.Location = new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.HEADER_SUBTITLE_LOCATION.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.HEADER_SUBTITLE_LOCATION.Y);
				m_headerSubtitle.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.HEADER_SUBTITLE_SIZE.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.HEADER_SUBTITLE_SIZE.Y));
				m_headerSubtitle.TabIndex = ControlPropertyConsts_Fields.HEADER_SUBTITLE_TAB_INDEX;
				m_headerSubtitle.TabStop = false;
				
				// iconPictureBox
				//
				m_iconPictureBox.BackColor = System.Drawing.SystemColors.Window;
				m_iconPictureBox.Location = new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.ICON_PICTUREBOX_LOCATION.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.ICON_PICTUREBOX_LOCATION.Y);
				m_iconPictureBox.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.ICON_PICTUREBOX_SIZE.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.ICON_PICTUREBOX_SIZE.Y));
				m_iconPictureBox.TabIndex = ControlPropertyConsts_Fields.ICON_PICTUREBOX_TAB_INDEX;
				m_iconPictureBox.TabStop = false;
				m_iconPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
				
				// iconInWaterMarkPictureBox
				//
				m_iconInWaterMarkPictureBox.BackColor = System.Drawing.SystemColors.Window;
				m_iconInWaterMarkPictureBox.Location = new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.ICON_IN_WATERMARK_PICTUREBOX_LOCATION.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.ICON_IN_WATERMARK_PICTUREBOX_LOCATION.Y);
				m_iconInWaterMarkPictureBox.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.ICON_IN_WATERMARK_PICTUREBOX_SIZE.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.ICON_IN_WATERMARK_PICTUREBOX_SIZE.Y));
				m_iconInWaterMarkPictureBox.TabIndex = ControlPropertyConsts_Fields.ICON_IN_WATERMARK_PICTUREBOX_TAB_INDEX;
				m_iconInWaterMarkPictureBox.TabStop = false;
				m_iconInWaterMarkPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
				m_iconInWaterMarkPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				// Hidden until showWelcomePage or showCompletionPage switches to the watermark
				// layout.
				m_iconInWaterMarkPictureBox.Visible = false;
				
				// waterMarkPictureBox
				//
				m_waterMarkPictureBox.BackColor = System.Drawing.SystemColors.Window;
				m_waterMarkPictureBox.Location = new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.WATERMARK_PICTUREBOX_LOCATION.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.WATERMARK_PICTUREBOX_LOCATION.Y);
				m_waterMarkPictureBox.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.WATERMARK_PICTUREBOX_SIZE.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.WATERMARK_PICTUREBOX_SIZE.Y));
				m_waterMarkPictureBox.TabIndex = ControlPropertyConsts_Fields.WATERMARK_PICTUREBOX_TAB_INDEX;
				m_waterMarkPictureBox.TabStop = false;
				
				// The watermark is read from the graphics folder while the sheet is built. If the
				// file is missing or is not a valid image, new Bitmap throws, the catch below
				// rethrows, and the sheet cannot be constructed.
				string sGraphicsLocation = System.IO.Path.Combine(WebModelerFactory.Instance.PersistantStorageFacade.GraphicsLocation, "WizardWaterMark.bmp");
				Image myImage = new Bitmap(sGraphicsLocation);
				m_waterMarkPictureBox.Image = myImage;
				m_waterMarkPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
				m_waterMarkPictureBox.Visible = false;
				
				// welcomeCompletionPanel
				//
				m_welcomeCompletionPanel.BackColor = System.Drawing.SystemColors.Window;
				m_welcomeCompletionPanel.Location = new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.WELCOME_COMPLETION_PANEL_LOCATION.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.WELCOME_COMPLETION_PANEL_LOCATION.Y);
				m_welcomeCompletionPanel.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.WELCOME_COMPLETION_PANEL_SIZE.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.WELCOME_COMPLETION_PANEL_SIZE.Y));
				m_welcomeCompletionPanel.TabIndex = ControlPropertyConsts_Fields.WELCOME_COMPLETION_PANEL_TAB_INDEX;
				m_welcomeCompletionPanel.TabStop = false;
				// Both panels start hidden; showWelcomePage and hideWelcomePage decide which one
				// is visible.
				m_welcomeCompletionPanel.Visible = false;
				
				// interiorPanel
				//
				m_interiorPanel.Location = new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.INTERIOR_PANEL_LOCATION.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.INTERIOR_PANEL_LOCATION.Y);
				m_interiorPanel.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.INTERIOR_PANEL_SIZE.X,com.rational.rose.rte.common.constants.CommonDialogProperties.WizardSheet.INTERIOR_PANEL_SIZE.Y));
				m_interiorPanel.TabIndex = ControlPropertyConsts_Fields.INTERIOR_PANEL_TAB_INDEX;
				m_interiorPanel.TabStop = false;
				m_interiorPanel.Visible = false;

				// Add the previously constructed Controls
				//
				this.Controls.AddRange(new System.Windows.Forms.Control[] {m_iconInWaterMarkPictureBox,m_iconPictureBox,m_headerTitle,m_backButton,m_nextButton,m_finishButton,m_cancelButton,lowerDivider,m_upperDivider,m_waterMarkPictureBox,m_whiteFlood,m_headerSubtitle,m_welcomeCompletionPanel,m_interiorPanel});
			}
			catch (System.Exception e)
			{
                string message = e.Message;
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
			}
		}
		/// <summary>
		/// The first call, whether from the framework or from onClickNext's error path, runs
		/// dismissSheet. dismissSheet sets m_dismissed and calls Dispose again, and that inner call
		/// reaches base.Dispose(true). Any call after dismissal goes straight to the base.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if ( !m_dismissed )
			{
				dismissSheet();
			}
			else
			{
				base.Dispose(true);
			}
		}

		/// <summary>
		/// ShowDialog blocks until the form closes, so display returns only after Finish, Cancel,
		/// an error, or the window being closed. initialize must run first, or no page is visible.
		/// </summary>
		public virtual void display()
		{
			this.ShowInTaskbar = false;
			this.ShowDialog();
			this.Close();
		}

		protected internal virtual void addPage(IWizardPage page)
		{
		}

		/// <summary> Must override this method and add pages to the Hashtable m_pages.
		/// The keys for the hashtable are the constants in IWizardPage, for example
		/// IWizardPage.PAGE1.
		/// </summary>
		protected internal virtual void initialize()
		{
			// Subclasses fill m_pages and set the welcome page before reaching this, because it
			// calls show on the welcome page.
			showWelcomePage();
		}

		/// <summary>
		/// Moves forward one step. From the welcome page it shows the next page without any
		/// validation. From an ordinary page it first calls validateData, and a page that fails
		/// stays on screen unchanged. When the page after the one just shown is the completion
		/// page, this handler clicks Next again, so the flow can pass through that last page in the
		/// same click.
		/// </summary>
		private void  onClickNext(System.Object source, System.EventArgs event_Renamed)
		{
			try
			{
                // Becomes false only when a page's show returns false. A failed validation leaves
                // it true and simply keeps the current page.
                bool confirmDataEntry = true;

                //Displaying the welcome page?  If so, hide it and
                // show the next page.
                if (WELCOME_PAGE == m_currentPage)
                {
                    hideWelcomePage();
                    // getNextPage on the welcome page is called twice, once for this lookup and
                    // once to set m_currentPage, so both calls must return the same id.
                    IWizardPage newPage = ((IWizardPage)m_pages[(System.Int32)m_welcomePage.getNextPage(m_rteType)]);

                    HeaderTitleText = newPage.HeaderTitle;
                    HeaderSubtitleText = newPage.HeaderSubtitle;
                    confirmDataEntry = newPage.show(m_result);

                    m_currentPage = m_welcomePage.getNextPage(m_rteType);
                }
                else
                {
                    //Displaying a page which requires validating its data
                    IWizardPage currentPage = (IWizardPage)m_pages[(System.Int32)m_currentPage];

                    //Check to see if the next page is the completion page.  If so, hide the current page.
                    if (COMPLETION_PAGE == currentPage.getNextPage(m_rteType))
                    {
                        if (currentPage.validateData((IRoundTripEngineeringResult)(object)m_result))
                        {
                            currentPage.hide(m_result);

                            showCompletionPage();
                            // showCompletionPage has already set this, so the value is the same
                            // either way.
                            m_currentPage = COMPLETION_PAGE;
                        }
                    }

                    else if (currentPage.validateData((IRoundTripEngineeringResult)(object)m_result))
                    {
                        currentPage.hide(m_result);

                        //Show the next page
                        IWizardPage newPage = ((IWizardPage)m_pages[(System.Int32)currentPage.getNextPage(m_rteType)]);

                        HeaderTitleText = newPage.HeaderTitle;
                        HeaderSubtitleText = newPage.HeaderSubtitle;

                        // Buttons are disabled and a wait cursor shown while show runs, so a slow
                        // page cannot take a second click. Afterwards they are re-enabled, then
                        // Back and Cancel are narrowed to what the new page supports.
                        enableButtons(false);
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        confirmDataEntry = newPage.show(m_result);
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        enableButtons(true);

                        m_backButton.Enabled = newPage.querySupportsBackButton();
                        m_cancelButton.Enabled = newPage.querySupportsCancelButton();

                        m_currentPage = currentPage.getNextPage(m_rteType);

                        // Re-enters this handler at once. m_currentPage now names newPage, so the
                        // inner call validates it and moves on to the completion page. Example:
                        // page 1 leads to page 2, which leads to COMPLETION_PAGE. Next on page 1
                        // shows page 2 and, if page 2 validates, ends on the completion page in
                        // the same click.
                        if (COMPLETION_PAGE == newPage.getNextPage(m_rteType))
                            //Display the CompletionPage
                            m_nextButton.PerformClick();
                    }
                }

                // A page whose show returned false leaves only Cancel usable. Cancel is then
                // focused and bound to Enter.
                if (!confirmDataEntry)
                {
                    enableButtons(false);
                    m_cancelButton.Enabled = true;
                    this.ActiveControl = m_cancelButton;
                    this.AcceptButton = m_cancelButton;
                }
			}
			catch (System.Exception)
			{
                // Any exception during navigation shows the error message and disposes the sheet.
                // ResultCode is not written on this path.
                MessageBox.Show(DialogProperties.ERROR_ROUND_TRIP_ENGINEER, DialogProperties.ERROR_MESSAGE_TITLE, MessageBoxButtons.OK);
				Dispose();
			}
		}
		
		/// <summary>
		/// Moves back one step without any validation. The page being left gets hide, and the
		/// previous page gets show with the same m_result, so values already entered stay in the
		/// result.
		/// </summary>
		private void  onClickBack(System.Object source, System.EventArgs event_Renamed)
		{
			IWizardPage newPage;
			
			if (COMPLETION_PAGE == m_currentPage)
			{
				hideCompletionPage();
				// The completion page names the page to return to. hideCompletionPage restores
				// Next and Cancel, but Back keeps whatever enabled state it had.
				newPage = ((IWizardPage) m_pages[(System.Int32) m_completionPage.getPreviousPage(m_rteType)]);
				HeaderTitleText = newPage.HeaderTitle;
				HeaderSubtitleText = newPage.HeaderSubtitle;
				newPage.show(m_result);
				m_currentPage = m_completionPage.getPreviousPage(m_rteType);
			}
			
			else
			{
				IWizardPage oldPage = (IWizardPage) m_pages[(System.Int32) m_currentPage];
				oldPage.hide(m_result);
				
				// Returning to the welcome page uses the watermark layout. showWelcomePage sets
				// m_currentPage and disables Back.
				if (WELCOME_PAGE == oldPage.getPreviousPage(m_rteType))
				{
					showWelcomePage();
					m_currentPage = WELCOME_PAGE;
				}
				else
				{
                    //Show the previous page
                    newPage = (IWizardPage) m_pages[(System.Int32) oldPage.getPreviousPage(m_rteType)];

                    HeaderTitleText = newPage.HeaderTitle;
                    HeaderSubtitleText = newPage.HeaderSubtitle;
                    newPage.show(m_result);
                    // Back and Cancel follow the page being returned to, as they do when moving
                    // forward.
                    m_backButton.Enabled = newPage.querySupportsBackButton();
                    m_cancelButton.Enabled = newPage.querySupportsCancelButton();

                    m_currentPage = oldPage.getPreviousPage(m_rteType);
                }
			}
		}
		
		private void  onClickFinish(System.Object source, System.EventArgs event_Renamed)
		{
            // ResultCode is written before dismissSheet, because dismissSheet sets m_result to
            // null.
            m_result.ResultCode = new UserCompleted();
			dismissSheet();
		}
		
		private void  onClickHelp(System.Object source, System.EventArgs event_Renamed)
		{
		}
		
		private void  onClickCancel(System.Object source, System.EventArgs event_Renamed)
		{
            // As with Finish, the code is recorded before dismissSheet clears m_result.
            m_result.ResultCode = new UserCancelled();
			dismissSheet();
		}
		
		/// <summary>
		/// Hides the header and shows the watermark layout with the welcome/completion panel, then
		/// lets the welcome page fill it. Back is disabled because nothing comes before this page,
		/// and focus goes to Next.
		/// </summary>
		protected internal virtual void  showWelcomePage()
		{
			m_currentPage = WELCOME_PAGE;
			hideHeader();
			m_waterMarkPictureBox.Visible = true;
			m_iconInWaterMarkPictureBox.Visible = true;
			m_welcomeCompletionPanel.Visible = true;
			m_interiorPanel.Visible = false;
			m_welcomePage.show(m_result);
			m_backButton.Enabled = false;
			this.ActiveControl = m_nextButton;
        }
		
		/// <summary>
		/// Reverses showWelcomePage. It brings back the header and interior panel and re-enables
		/// Back before the welcome page's hide runs.
		/// </summary>
		private void  hideWelcomePage()
		{
			showHeader();
			m_waterMarkPictureBox.Visible = false;
			m_iconInWaterMarkPictureBox.Visible = false;
			m_welcomeCompletionPanel.Visible = false;
			m_interiorPanel.Visible = true;
			m_backButton.Enabled = true;
			m_welcomePage.hide(m_result);
		}
		
		/// <summary>
		/// Switches to the watermark layout and swaps Next for Finish. It disables Cancel and makes
		/// Finish both focused and the default button before the completion page's show runs.
		/// </summary>
		protected internal virtual void  showCompletionPage()
		{
			m_currentPage = COMPLETION_PAGE;
			
			hideHeader();

            m_interiorPanel.Visible = false;
            m_nextButton.Visible = false;
            m_waterMarkPictureBox.Visible = true;
            m_iconInWaterMarkPictureBox.Visible = true;
			m_welcomeCompletionPanel.Visible = true;
            m_finishButton.Visible = true;
			
			m_cancelButton.Enabled = false;
			this.ActiveControl = m_finishButton;
            this.AcceptButton = m_finishButton;
			m_completionPage.show(m_result);
		}
		
		/// <summary>
		/// Reverses the visibility changes of showCompletionPage and re-enables Cancel before the
		/// completion page's hide runs.
		/// </summary>
		private void  hideCompletionPage()
		{
			showHeader();
			m_waterMarkPictureBox.Visible = false;
			m_iconInWaterMarkPictureBox.Visible = false;
			m_welcomeCompletionPanel.Visible = false;
            m_finishButton.Visible = false;
            m_interiorPanel.Visible = true;
            m_nextButton.Visible = true;
			
			m_cancelButton.Enabled = true;
			m_completionPage.hide(m_result);
		}
		
		/// <summary>
		/// Makes the header band visible for ordinary pages: title, subtitle, icon, divider and
		/// white flood.
		/// </summary>
		protected internal virtual void  showHeader()
		{
            m_headerSubtitle.Visible = true;
            m_headerTitle.Visible = true;
            m_iconPictureBox.Visible = true;
            m_upperDivider.Visible = true;
            m_whiteFlood.Visible = true;
			//Need to place the whiteFlood in the back so that the Title and Subheader Text show.
			m_whiteFlood.SendToBack();
        }
		
		/// <summary>
		/// Hides the same five header controls that showHeader shows, for the welcome and
		/// completion layouts.
		/// </summary>
		private void  hideHeader()
		{
            m_headerSubtitle.Visible = false;
            m_headerTitle.Visible = false;
            m_iconPictureBox.Visible = false;
            m_upperDivider.Visible = false;
            m_whiteFlood.Visible = false;
        }
		
		/// <summary>
		/// The flag is set before Close and Dispose, so the Dispose override, reached through
		/// this.Dispose(), goes to the base instead of calling back here. Once the fields are
		/// cleared, the handlers that read them can no longer navigate the sheet.
		/// </summary>
		private void  dismissSheet()
		{
			//If Next or Finish are clicked on, you dismiss the sheet,  Then when your Dispose method
			// is called, you see m_result is null which causes a Null Pointer Exception.  Therefore, use
			// a dismissed flag.
			
			if (!m_dismissed)
			{
				m_dismissed = true;
				this.Close();
				this.Dispose();
				m_whiteFlood = null;
				m_headerTitle = null;
				m_backButton = null;
				m_nextButton = null;
				m_cancelButton = null;
				m_finishButton = null;
				m_headerSubtitle = null;
				m_iconPictureBox = null;
				m_upperDivider = null;
				m_waterMarkPictureBox = null;
				m_iconInWaterMarkPictureBox = null;
				m_welcomeCompletionPanel = null;
				m_interiorPanel = null;
				m_welcomePage = null;
				m_completionPage = null;
				m_result = null;
			}
		}

        /// <summary>
        /// Sets all four buttons together, including Finish even while it is hidden. Callers then
        /// narrow individual buttons, for example enabling Cancel alone after a page refuses data
        /// entry.
        /// </summary>
        protected internal virtual void  enableButtons(bool enabled)
		{
			m_backButton.Enabled = enabled;
			m_nextButton.Enabled = enabled;
			m_cancelButton.Enabled = enabled;
			m_finishButton.Enabled = enabled;
		}
	}
}
