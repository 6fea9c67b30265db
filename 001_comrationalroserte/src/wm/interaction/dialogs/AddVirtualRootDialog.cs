/*
 * Builds a dialog page that collects a new virtual root's platform (JSP or ASP), a URL name, a
 * virtual directory name and a physical directory. The constructor creates the controls, places
 * them in two group boxes inside the inherited InteriorPanel, and then calls initialize, which
 * sets tab order for the inherited OK, Cancel and detail buttons and focuses the JSP radio button.
 * The Browse button fills the location box from a directory picker reached through the
 * WebModelerFactory singleton. validateData accepts the page only when both the virtual directory
 * name and location are filled in, and getResult copies the control values into an
 * IAddVirtualRootResult.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using com.rational.rose.rte.common.interaction;
using com.rational.rose.rte.common.interaction.dialogs;
using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.wm.interaction;
using DialogProperties = com.rational.rose.rte.wm.constants.DialogProperties;


namespace com.rational.rose.rte.wm.interaction.dialogs
{
	/// <summary>
	/// This class is the main dialog for adding a virtual root.
	/// </summary>
	public class AddVirtualRootDialog:DialogSheet
	{
		/// <summary>
		/// Creates every control before setting any properties, so all the fields are non-null by
		/// the time they are placed into group boxes and InteriorPanel.
		/// </summary>
		public AddVirtualRootDialog( IWizardResult result ):base( result) 
		{		
			this.Text = DialogProperties.DIALOG_TITLE;

			// create all the controls
			m_group1 = new GroupBox();
			m_aspRadioButton = new RadioButton();
			m_jspRadioButton = new RadioButton();

			m_group2 = new GroupBox();
			m_urlLabel = new Label();
			m_urlName = new TextBox();
			m_virtualDirectoryLabel = new Label();
			m_virtualDirectoryName = new TextBox();
			m_virtualDirectoryLocationLabel = new Label();
			m_virtualDirectoryLocation = new TextBox();
			m_browseButton = new Button();
		
			// setup the controls
			m_group1.Location = DialogProperties.AddVirtualRoot.GROUP1_LOCATION;
			m_group1.Size = new Size( DialogProperties.AddVirtualRoot.GROUP1_SIZE );
			// Group1 takes tab index 0 directly rather than GROUP1_TAB_INDEX, so the platform
			// group is reached first.
			m_group1.TabIndex = 0;
			m_group1.TabStop = false;
			m_group1.Text = DialogProperties.ReverseEngineer.PLATFORM_TEXT;

			m_aspRadioButton.Location = DialogProperties.AddVirtualRoot.ASP_RADIO_BUTTON_LOCATION;
			m_aspRadioButton.Size = new Size( DialogProperties.AddVirtualRoot.ASP_RADIO_BUTTON_SIZE );
			m_aspRadioButton.TabStop = false;
			m_aspRadioButton.TabIndex = ControlPropertyConsts.ASP_RADIO_BUTTON_TAB_INDEX;
			m_aspRadioButton.Text = DialogProperties.ReverseEngineer.ASP_PLATFORM_TEXT;
			m_aspRadioButton.Visible = true;
			m_aspRadioButton.Checked = false;

			m_jspRadioButton.Location = 
				DialogProperties.AddVirtualRoot.JSP_RADIO_BUTTON_LOCATION;
			m_jspRadioButton.Size = new Size( DialogProperties.AddVirtualRoot.JSP_RADIO_BUTTON_SIZE);
			m_jspRadioButton.TabStop = false;
			m_jspRadioButton.TabIndex = ControlPropertyConsts.JSP_RADIO_BUTTON_TAB_INDEX;
			m_jspRadioButton.Text = DialogProperties.ReverseEngineer.JSP_PLATFORM_TEXT;
			// JSP starts checked, so getResult reports JSP unless the user switches to ASP.
			m_jspRadioButton.Checked = true;
			m_jspRadioButton.Visible = true;

			m_group1.Controls.Clear();
			// Both radio buttons share group1 as their container, which makes them one mutually
			// exclusive pair: checking ASP clears JSP.
			m_group1.Controls.AddRange( new Control[] { m_jspRadioButton, m_aspRadioButton } );
			

			m_group2.Location = DialogProperties.AddVirtualRoot.GROUP2_LOCATION;
			m_group2.Size = new Size( DialogProperties.AddVirtualRoot.GROUP2_SIZE );
			m_group2.TabStop = false;
			m_group2.Text = DialogProperties.ReverseEngineer.LOCATION_TEXT;

			m_urlLabel.Location = DialogProperties.AddVirtualRoot.URL_LABEL_LOCATION;
			m_urlLabel.Size = new Size( DialogProperties.AddVirtualRoot.URL_LABEL_SIZE );
			m_urlLabel.TabStop = false;
			m_urlLabel.Text = DialogProperties.ReverseEngineer.URL_NAME_TEXT;
			m_urlLabel.Visible = true;

			m_urlName.Location = DialogProperties.AddVirtualRoot.URL_EDIT_LOCATION;
			m_urlName.Size = new Size( DialogProperties.AddVirtualRoot.URL_EDIT_SIZE );
			m_urlName.TabIndex = ControlPropertyConsts.URL_EDIT_TAB_INDEX;
			m_urlName.Text = "";
			m_urlName.Visible = true;

			m_virtualDirectoryLabel.Location = DialogProperties.AddVirtualRoot.VD_LABEL_LOCATION;
			m_virtualDirectoryLabel.Size = new Size( DialogProperties.AddVirtualRoot.VD_LABEL_SIZE );
			m_virtualDirectoryLabel.TabStop = false;
			m_virtualDirectoryLabel.Text = DialogProperties.ReverseEngineer.VD_NAME_TEXT;
			m_virtualDirectoryLabel.Visible = true;

			m_virtualDirectoryName.Location = DialogProperties.AddVirtualRoot.VD_EDIT_LOCATION;
			m_virtualDirectoryName.Size = new Size( DialogProperties.AddVirtualRoot.VD_EDIT_SIZE );
			m_virtualDirectoryName.TabIndex = ControlPropertyConsts.VD_EDIT_TAB_INDEX;
			m_virtualDirectoryName.Text = "";
			m_virtualDirectoryName.Visible = true;

			m_virtualDirectoryLocationLabel.Location = DialogProperties.AddVirtualRoot.VD_LOCATION_LABEL_LOCATION;
			m_virtualDirectoryLocationLabel.Size = new Size( DialogProperties.AddVirtualRoot.VD_LOCATION_LABEL_SIZE );
			m_virtualDirectoryLocationLabel.TabStop = false;
			m_virtualDirectoryLocationLabel.Text = DialogProperties.ReverseEngineer.VD_LOCATION_TEXT;
			m_virtualDirectoryLocationLabel.Visible = true;

			m_virtualDirectoryLocation.Location = DialogProperties.AddVirtualRoot.VD_LOCATION_EDIT_LOCATION;
			m_virtualDirectoryLocation.Size = new Size( DialogProperties.AddVirtualRoot.VD_LOCATION_EDIT_SIZE );
			m_virtualDirectoryLocation.TabIndex = ControlPropertyConsts.VD_LOCATION_EDIT_TAB_INDEX;
			m_virtualDirectoryLocation.Text = "";
			m_virtualDirectoryLocation.Visible = true;

			m_browseButton.Location = DialogProperties.AddVirtualRoot.BROWSE_BUTTON_LOCATION;
			m_browseButton.Size = new Size( DialogProperties.AddVirtualRoot.BROWSE_BUTTON_SIZE );
			m_browseButton.TabIndex = ControlPropertyConsts.BROWSE_BUTTON_TAB_INDEX;
			m_browseButton.Text = DialogProperties.BROWSE_BUTTON_TEXT;
			m_browseButton.Visible = true;
			// The only event wired here; the Browse button is what fills
			// m_virtualDirectoryLocation from the picker.
			m_browseButton.Click += new EventHandler( onClickBrowse );

			m_group2.Controls.Clear();
			m_group2.Controls.AddRange( new Control[] { 
															m_urlLabel, m_urlName, m_virtualDirectoryLabel,
															m_virtualDirectoryName, m_virtualDirectoryLocationLabel,
															m_virtualDirectoryLocation, m_browseButton } );

			// Clearing first means InteriorPanel holds only the two groups built here, whatever it
			// held before.
			InteriorPanel.Controls.Clear();
			InteriorPanel.Controls.AddRange( new Control[] { 
															 m_group1, m_group2 } );

			HeaderTitleText = DialogProperties.AddVirtualRoot.Add_VR_TITLE;
			HeaderSubtitleText = DialogProperties.AddVirtualRoot.Add_VR_SUB_TITLE;

			// initialize reaches the form through m_jspRadioButton.FindForm(), which walks the
			// parent chain, so it runs after the button has been placed under InteriorPanel.
			initialize();

			this.HelpID = ControlPropertyConsts.HELP_BUTTON_VIRDIRSPEC;
		}

		/// <summary>
		/// Set the tab indexes and active control of the window.  
		/// </summary>
		protected internal override void initialize() 
		{
			// Tab indexes 12, 14 and 16 put the dialog buttons after the browse button (10), so
			// Tab runs from the input fields to OK, Cancel and then the detail button.
			m_okButton.TabIndex = ControlPropertyConsts.OK_BUTTON_TAB_INDEX;
			m_cancelButton.TabIndex = ControlPropertyConsts.CANCEL_BUTTON_TAB_INDEX;
			m_detailButton.TabIndex = ControlPropertyConsts.HELP_BUTTON_TAB_INDEX;

			// set the active control
			m_jspRadioButton.FindForm().ActiveControl = m_jspRadioButton;
		}

		/// <summary>
		/// Retrieves the title for the dialog.
		/// @return The title for the dialog.
		/// </summary>
		public override String getHeaderTitle()
		{
			// Returns a new string with the same text as the title constant that the constructor
			// also puts into HeaderTitleText.
			return new StringBuilder( DialogProperties.AddVirtualRoot.Add_VR_TITLE ).ToString();
		}

		/// <summary>
		/// Retrieves the header subtitle for the dialog.
		/// @return The subheader for the dialog.
		/// </summary>
		public override String getHeaderSubtitle() 
		{
			return new StringBuilder( DialogProperties.AddVirtualRoot.Add_VR_SUB_TITLE ).ToString();
		}
 
		/// <summary>
        /// Populates the result set based on the data that is input
		/// by the user on this page.
		/// </summary>
		protected internal override void getResult(IWizardResult result) 
		{
			// A null result leaves nothing to fill, so the call does nothing.
			if(result != null) 
			{
				// The cast throws InvalidCastException if the wizard passes a result that does not
				// implement IAddVirtualRootResult.
				IAddVirtualRootResult tempVirtualRootResult = (IAddVirtualRootResult)result;

				// set the type of input
				if(m_jspRadioButton.Checked == true)
					tempVirtualRootResult.Platform = Platform.JSP;
				else
					tempVirtualRootResult.Platform = Platform.ASP;

				// The text boxes are copied as typed; the stripped copies are used only for the
				// check in validateData, so surrounding spaces reach the result.
				tempVirtualRootResult.UrlName = m_urlName.Text;
				tempVirtualRootResult.VirtualDirectoryName = m_virtualDirectoryName.Text;
				tempVirtualRootResult.PhysicalLocation = m_virtualDirectoryLocation.Text;
			}
		}

		/// <summary>
		/// Lets the user choose the physical directory of the virtual root
		/// when the Browse button is pressed.
		/// </summary>
		private void onClickBrowse( Object source, EventArgs event_Renamed )
		{		
			IUserInteractionFacade iFace = WebModelerFactory.Instance.UserInteractionFacade;
			// m_handle is passed as the owner handle; nothing here changes it from 0.
			IDirectoryPickerResult fileResult = iFace.chooseDirectory(m_handle);

			// Only a UserCompleted result code changes the location box, so a cancelled picker
			// leaves the earlier text in place.
			if ( fileResult.ResultCode is UserCompleted )
			{
				m_virtualDirectoryLocation.Text = fileResult.Directory;
				// Moves focus to the accept button so Enter confirms the dialog after browsing;
				// AcceptButton is an IButtonControl, hence the cast to Control.
				this.ActiveControl = (Control)AcceptButton;
			}
		}

		private void onInputTypeSelectedIndexChanged( Object source, EventArgs event_Renamed )
		{		
		}

		/// <summary>
		/// Validates the data that is input by the user on this page.
		/// @return false if the data is invalid as notified by the 
		/// appropriate error dialog box. Returns true if the data are
		/// valid.
		/// </summary>
		protected internal override bool validateData()
		{
			// Both the location and the virtual directory name must be non-empty after
			// stripCharactersFromString with " "; the URL name is not checked and may stay blank.
			// For example, location "C:\web" with an empty name fails.
			if(!Utilities.stripCharactersFromString(
				m_virtualDirectoryLocation.Text," ") .Equals("")&& !Utilities.stripCharactersFromString(m_virtualDirectoryName.Text," ").Equals(""))
				{
					return true;
				}
				else
				{
					// One message covers either missing field, so the user is not told which of
					// the two was empty.
					MessageBox.Show( DialogProperties.ERROR_EMPTY_VD_AND_PYSICAL_DIR,
						DialogProperties.ERROR_MESSAGE_TITLE ,
						MessageBoxButtons.OK );

					// Returning false keeps the user on this page with the entered values intact.
					return false;
				}
            }	

		/// <summary>
		/// Main function that is to be called in order to test a dialog.
		/// @params Standard input parameters from standard main class.
		/// </summary>
		public static void main(String[] args)
		{
			// Builds an AddInputDialog around a fresh SelectInputTypeResult and shows it with
			// display().
			SelectInputTypeResult selectResult = new SelectInputTypeResult();
			AddInputDialog dialog = new AddInputDialog( selectResult );	

			dialog.display();
		}


		private GroupBox m_group1;
		private RadioButton m_jspRadioButton;
		private RadioButton m_aspRadioButton;

		private GroupBox m_group2;
		private Label m_urlLabel;
		private TextBox m_urlName;
		private Label m_virtualDirectoryLabel;
		private TextBox m_virtualDirectoryName;
		private Label m_virtualDirectoryLocationLabel;
		private TextBox m_virtualDirectoryLocation;
		private Button m_browseButton;
		/// <summary>
		/// Starts at 0 and is only read, by onClickBrowse as the picker's owner handle.
		/// </summary>
		private int m_handle = 0;

		/// <summary>
		/// Tab order follows the layout: JSP 1, ASP 2, URL edit 4, virtual directory edit 6,
		/// location edit 8, browse 10, then OK 12, Cancel 14 and help 16; the gaps leave room
		/// between fields.
		/// </summary>
		private struct ControlPropertyConsts
		{
			public static readonly int GROUP1_TAB_INDEX = 10;
			public static readonly int ASP_RADIO_BUTTON_TAB_INDEX = 2;
			public static readonly int JSP_RADIO_BUTTON_TAB_INDEX = 1;
			public static readonly int URL_LABEL_TAB_INDEX = 3;
			public static readonly int URL_EDIT_TAB_INDEX = 4;
			public static readonly int VD_LABEL_TAB_INDEX = 5;
			public static readonly int VD_EDIT_TAB_INDEX = 6;
			public static readonly int VD_LOCATION_LABEL_TAB_INDEX = 7;
			public static readonly int VD_LOCATION_EDIT_TAB_INDEX = 8;
			public static readonly int BROWSE_BUTTON_TAB_INDEX = 10;
			/// <summary>
			/// Not a tab index: the constructor assigns this value to HelpID to choose the help
			/// topic for this page.
			/// </summary>
			public static readonly int HELP_BUTTON_VIRDIRSPEC = 501;
			public static readonly int OK_BUTTON_TAB_INDEX = 12;
			public static readonly int CANCEL_BUTTON_TAB_INDEX = 14;
			public static readonly int HELP_BUTTON_TAB_INDEX = 16;
		}
	}
}
