/*
 * Builds and runs a wizard page that collects a platform choice (JSP or ASP), a URL name, a
 * virtual directory name and that directory's physical location. The constructor creates all
 * controls hidden, inside two group boxes, and puts them into the parent container in place of
 * whatever it held. show copies any non-null values from the IRoundTripEngineeringResult into the
 * controls and makes them visible. hide writes the control values back into that same result and
 * hides them again. validateData checks the typed location and name, and the browse button fills
 * the location from a directory picker parented to the stored window handle.
 */
using com.rational.rose.rte.common.interaction;
using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.wm.constants;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace com.rational.rose.rte.wm.interaction.wizards
{
	/// <summary> Class for creating a SelectDirectory page for Reverse Engineering wizards.
	/// The page asks the user for the URL name, the virtual directory name and
	/// its location, and offers radio buttons for choosing between JSP and ASP.
	/// 
	/// </summary>
	public class RESelectDirectory:IWizardPage
	{
		/// <summary>
		/// Holds the two platform radio buttons; because both sit in this one container, checking
		/// one unchecks the other, which is what show and hide rely on.
		/// </summary>
		private System.Windows.Forms.GroupBox m_group1;
		private RadioButton m_jspRadioButton;
		private RadioButton m_aspRadioButton;
		private System.Windows.Forms.GroupBox m_group2;
		private Label m_urlLabel;
		private TextBox m_urlName;
		private Label m_virtualDirectoryLabel;
		private TextBox m_virtualDirectoryName;
		private Label m_virtualDirectoryLocationLabel;
		private TextBox m_virtualDirectoryLocation;
		private System.Windows.Forms.Button m_browseButton;
		
		/// <summary> The window handle that this wizard page uses as it's parent.
		/// </summary>
		private int m_handle;
		public virtual string HeaderTitle
		{
			get
			{
				return DialogProperties.ReverseEngineer.SELECT_DIRECTORY_TITLE;
			}
			
		}
		public virtual string HeaderSubtitle
		{
			get
			{
				return DialogProperties.ReverseEngineer.SELECT_DIRECTORY_SUB_TITLE;
			}
			
		}
		
		/// <param name="control">Accepts the parent control in which to load
		/// the Select Directory items.
		/// </param>
		public RESelectDirectory(System.Windows.Forms.Control control)
		{
			// Every control is created once here and left invisible; show and hide only toggle
			// Visible rather than adding or removing controls, so the page keeps the same control
			// instances, and their typed text, for its whole life.
			m_group1 = new System.Windows.Forms.GroupBox();
			m_aspRadioButton = new System.Windows.Forms.RadioButton();
			m_jspRadioButton = new System.Windows.Forms.RadioButton();
			m_group2 = new System.Windows.Forms.GroupBox();
			m_urlLabel = new Label();
			m_urlName = new TextBox();
			m_virtualDirectoryLabel = new Label();
			m_virtualDirectoryName = new TextBox();
			m_virtualDirectoryLocationLabel = new Label();
			m_virtualDirectoryLocation = new TextBox();
			m_browseButton = new System.Windows.Forms.Button();

            // Reading Handle gives the parent's native window handle; the int copy is kept so that
            // onClickBrowse can pass it to chooseDirectory as the owner of the picker.
            m_handle = control.Handle.ToInt32();

			m_group1.Location = new System.Drawing.Point(DialogProperties.RESelectDirectory.GROUP1_LOCATION.X, DialogProperties.RESelectDirectory.GROUP1_LOCATION.Y);
			// Each size is built from a Point, so every *_SIZE constant carries the width in X and
			// the height in Y.
			m_group1.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.RESelectDirectory.GROUP1_SIZE.X, DialogProperties.RESelectDirectory.GROUP1_SIZE.Y));
			m_group1.TabIndex = 0;
			m_group1.TabStop = false;
			m_group1.Text = DialogProperties.ReverseEngineer.PLATFORM_TEXT;
			m_group1.Visible = false;
			
			m_aspRadioButton.Location = new System.Drawing.Point(DialogProperties.RESelectDirectory.ASP_LOCATION.X, DialogProperties.RESelectDirectory.ASP_LOCATION.Y);
			m_aspRadioButton.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.RESelectDirectory.ASP_SIZE.X, DialogProperties.RESelectDirectory.ASP_SIZE.Y));
			m_aspRadioButton.TabIndex = ControlPropertyConsts_Fields.ASP_RADIO_BUTTON_TAB_INDEX;
			m_aspRadioButton.Text = DialogProperties.ReverseEngineer.ASP_PLATFORM_TEXT;
			m_aspRadioButton.Visible = false;
			
			m_jspRadioButton.Location = new System.Drawing.Point(DialogProperties.RESelectDirectory.JSP_LOCATION.X, DialogProperties.RESelectDirectory.JSP_LOCATION.Y);
			m_jspRadioButton.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.RESelectDirectory.JSP_SIZE.X, DialogProperties.RESelectDirectory.JSP_SIZE.Y));
			m_jspRadioButton.TabIndex = ControlPropertyConsts_Fields.JSP_RADIO_BUTTON_TAB_INDEX;
			m_jspRadioButton.Text = DialogProperties.ReverseEngineer.JSP_PLATFORM_TEXT;
			// JSP starts checked, so when show finds a null Platform the page still shows JSP
			// selected, and a following hide stores Platform.JSP.
			m_jspRadioButton.Checked = true;
			m_jspRadioButton.Visible = false;
			
			m_group1.Controls.Clear();
			m_group1.Controls.AddRange(new System.Windows.Forms.Control[]{m_aspRadioButton, m_jspRadioButton});
			
			m_group2.Location = new System.Drawing.Point(DialogProperties.RESelectDirectory.GROUP2_LOCATION.X, DialogProperties.RESelectDirectory.GROUP2_LOCATION.Y);
			m_group2.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.RESelectDirectory.GROUP2_SIZE.X, DialogProperties.RESelectDirectory.GROUP2_SIZE.Y));
			m_group2.TabIndex = ControlPropertyConsts_Fields.GROUP2_TAB_INDEX;
			m_group2.TabStop = false;
			m_group2.Text = DialogProperties.ReverseEngineer.LOCATION_TEXT;
			m_group2.Visible = false;
			
			m_urlLabel.Location = new System.Drawing.Point(DialogProperties.RESelectDirectory.URL_LOCATION.X, DialogProperties.RESelectDirectory.URL_LOCATION.Y);
			m_urlLabel.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.RESelectDirectory.URL_SIZE.X, DialogProperties.RESelectDirectory.URL_SIZE.Y));
			m_urlLabel.TabIndex = ControlPropertyConsts_Fields.URL_LABEL_TAB_INDEX;
			m_urlLabel.TabStop = false;
			m_urlLabel.Text = DialogProperties.ReverseEngineer.URL_NAME_TEXT;
			m_urlLabel.Visible = false;
			
			m_urlName.Location = new System.Drawing.Point(DialogProperties.RESelectDirectory.URL_EDIT_LOCATION.X, DialogProperties.RESelectDirectory.URL_EDIT_LOCATION.Y);
			m_urlName.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.RESelectDirectory.URL_EDIT_SIZE.X, DialogProperties.RESelectDirectory.URL_EDIT_SIZE.Y));
			m_urlName.TabIndex = ControlPropertyConsts_Fields.URL_EDIT_TAB_INDEX;
			m_urlName.Text = "";
			m_urlName.Visible = false;
			
			m_virtualDirectoryLabel.Location = new System.Drawing.Point(DialogProperties.RESelectDirectory.VD_LOCATION.X, DialogProperties.RESelectDirectory.VD_LOCATION.Y);
			m_virtualDirectoryLabel.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.RESelectDirectory.VD_SIZE.X, DialogProperties.RESelectDirectory.VD_SIZE.Y));
			m_virtualDirectoryLabel.TabIndex = ControlPropertyConsts_Fields.VD_LABEL_TAB_INDEX;
			m_virtualDirectoryLabel.TabStop = false;
			m_virtualDirectoryLabel.Text = DialogProperties.ReverseEngineer.VD_NAME_TEXT;
			m_virtualDirectoryLabel.Visible = false;
			
			m_virtualDirectoryName.Location = new System.Drawing.Point(DialogProperties.RESelectDirectory.VD_EDIT_LOCATION.X, DialogProperties.RESelectDirectory.VD_EDIT_LOCATION.Y);
			m_virtualDirectoryName.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.RESelectDirectory.VD_EDIT_SIZE.X, DialogProperties.RESelectDirectory.VD_EDIT_SIZE.Y));
			m_virtualDirectoryName.TabIndex = ControlPropertyConsts_Fields.VD_EDIT_TAB_INDEX;
			m_virtualDirectoryName.Text = "";
			m_virtualDirectoryName.Visible = false;
			
			m_virtualDirectoryLocationLabel.Location = new System.Drawing.Point(DialogProperties.RESelectDirectory.VDLOC_LOCATION.X, DialogProperties.RESelectDirectory.VDLOC_LOCATION.Y);
			m_virtualDirectoryLocationLabel.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.RESelectDirectory.VDLOC_SIZE.X, DialogProperties.RESelectDirectory.VDLOC_SIZE.Y));
			m_virtualDirectoryLocationLabel.TabIndex = ControlPropertyConsts_Fields.VD_LOCATION_LABEL_TAB_INDEX;
			m_virtualDirectoryLocationLabel.TabStop = false;
			m_virtualDirectoryLocationLabel.Text = DialogProperties.ReverseEngineer.VD_LOCATION_TEXT;
			m_virtualDirectoryLocationLabel.Visible = false;
			
			m_virtualDirectoryLocation.Location = new System.Drawing.Point(DialogProperties.RESelectDirectory.VDLOC_EDIT_LOCATION.X, DialogProperties.RESelectDirectory.VDLOC_EDIT_LOCATION.Y);
			m_virtualDirectoryLocation.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.RESelectDirectory.VDLOC_EDIT_SIZE.X, DialogProperties.RESelectDirectory.VDLOC_EDIT_SIZE.Y));
			m_virtualDirectoryLocation.TabIndex = ControlPropertyConsts_Fields.VD_LOCATION_EDIT_TAB_INDEX;
			m_virtualDirectoryLocation.Text = "";
			m_virtualDirectoryLocation.Visible = false;
			
			m_browseButton.Location = new System.Drawing.Point(DialogProperties.RESelectDirectory.BROWSE_LOCATION.X, DialogProperties.RESelectDirectory.BROWSE_LOCATION.Y);
			m_browseButton.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.RESelectDirectory.BROWSE_SIZE.X, DialogProperties.RESelectDirectory.BROWSE_SIZE.Y));
			m_browseButton.TabIndex = ControlPropertyConsts_Fields.BROWSE_BUTTON_TAB_INDEX;
			m_browseButton.Text = DialogProperties.BROWSE_BUTTON_TEXT;
			m_browseButton.Visible = false;
			m_browseButton.Click += new System.EventHandler(onClickBrowse);
			
			m_group2.Controls.Clear();
			m_group2.Controls.AddRange(new System.Windows.Forms.Control[]{m_urlLabel, m_urlName, m_virtualDirectoryLabel, m_virtualDirectoryName, m_virtualDirectoryLocationLabel, m_virtualDirectoryLocation, m_browseButton});
			
			// Clearing the parent first drops any controls it already held, so anything placed in
			// the same container before this constructor ran is removed from it; the page then
			// owns exactly two children, m_group1 and m_group2.
			control.Controls.Clear();
			control.Controls.AddRange(new System.Windows.Forms.Control[]{m_group1, m_group2});
		}
		
		/// <summary> The logic begins here.
		/// 
		/// </summary>
		/// <param name="result">the data model that will be used to update
		/// the wizard pages
		/// </param>
		/// <returns> true
		/// 
		/// </returns>
        public virtual bool show(IWizardResult result) 
        {
            // Both show and hide cast the wizard result to IRoundTripEngineeringResult, so the
            // result handed to this page must implement that interface.
            string location = ((IRoundTripEngineeringResult)result).PhysicalLocation;
            string urlName = ((IRoundTripEngineeringResult)result).UrlName;
            string vdName = ((IRoundTripEngineeringResult)result).VirtualDirectoryName;
            Platform platform = ((IRoundTripEngineeringResult)result).Platform;

            // Each value is applied only when it is non-null; a null field leaves the text box or
            // radio button as it already is, for example with text left over from an earlier visit
            // to this page.
            if (location != null) {
                m_virtualDirectoryLocation.Text = location;
            }
            if (urlName != null) {
                m_urlName.Text = urlName;
            }
            if (vdName != null) {
                m_virtualDirectoryName.Text = vdName;
            }
            if (platform != null) {
                // Any platform other than ASP selects JSP, so only the two radio buttons are ever
                // offered and an unknown platform value falls back to JSP.
                if (platform.Equals(Platform.ASP)) {
                    m_aspRadioButton.Checked = true;
                } else {
                    m_jspRadioButton.Checked = true;
                }
            }

            // Turn visible properties to true to display the user components
            // added earlier.
            m_group1.Visible = true;
            m_jspRadioButton.Visible = true;
            m_aspRadioButton.Visible = true;

            m_group2.Visible = true;
            m_urlLabel.Visible = true;
            m_urlName.Visible = true;
            m_virtualDirectoryLabel.Visible = true;
            m_virtualDirectoryName.Visible = true;
            m_virtualDirectoryLocationLabel.Visible = true;
            m_virtualDirectoryLocation.Visible = true;
            m_browseButton.Visible = true;

            return true;
        }
		
		/// <summary> Method called before next or back is called.
		/// 
		/// </summary>
		public virtual void  hide(IWizardResult result)
		{
			// Update the data model with the latest data captured before
			// disappearing.
			if (result != null)
			{
				// When result is null the model update is skipped, but the controls below are
				// still hidden.
				IRoundTripEngineeringResult rteResults = (IRoundTripEngineeringResult) result;
				// The radio state maps back to exactly two values: JSP when its button is checked,
				// ASP in every other case.
				if (m_jspRadioButton.Checked)
				{
					rteResults.Platform = Platform.JSP;
				}
				else
				{
					rteResults.Platform = Platform.ASP;
				}
				// The texts are stored exactly as typed, empty strings included, so a blank field
				// overwrites an earlier non-null value in the model.
				rteResults.UrlName = m_urlName.Text;
				rteResults.VirtualDirectoryName = m_virtualDirectoryName.Text;
				rteResults.PhysicalLocation = m_virtualDirectoryLocation.Text;
			}
			
			// Turn visibility to false before closing the page.
			m_group1.Visible = false;
			m_jspRadioButton.Visible = false;
			m_aspRadioButton.Visible = false;
			
			m_group2.Visible = false;
			m_urlLabel.Visible = false;
			m_urlName.Visible = false;
			m_virtualDirectoryLabel.Visible = false;
			m_virtualDirectoryName.Visible = false;
			m_virtualDirectoryLocationLabel.Visible = false;
			m_virtualDirectoryLocation.Visible = false;
			m_browseButton.Visible = false;
		}
		
		/// <param name="rteType">
		/// </param>
		/// <returns> 2 if the user selects next
		/// 
		/// </returns>
		public virtual int getNextPage(com.rational.rose.rte.common.constants.RoundTripEngineeringType rteType)
		{
			// Returns 2 whatever rteType is.
			return 2;
		}
		
		/// <param name="rteType">unused
		/// </param>
		/// Must return -1 to indicate that this is the first page
		/// in our sequence.
		/// <returns> -1
		/// 
		/// </returns>
		public virtual int getPreviousPage(com.rational.rose.rte.common.constants.RoundTripEngineeringType rteType)
		{
			return -1;
		}
		
		/// <returns> true
		/// </returns>
		public virtual bool querySupportsBackButton()
		{
			return true;
		}
		
		/// <returns> true
		/// </returns>
		public virtual bool querySupportsCancelButton()
		{
			return true;
		}
		
		/// <param name="result">the data model
		/// </param>
		/// <returns> true if the location is a valid directory and a
		/// virtual directory name was entered, false otherwise
		/// 
		/// </returns>
		public virtual bool validateData(IWizardResult result)
		{
			// result_Renamed never changes from true, so the comparison in the return statement
			// only tests whether the stripped name is non-empty.
			bool result_Renamed = true;
			
            // The check reads the text box, not the model, so a location typed but not yet saved
            // by hide is what gets tested.
            string location = m_virtualDirectoryLocation.Text;
            bool validLocation = WebModelerFactory.Instance.FileSystemFacade.isQualifiedNameAValidDirectory(location);
            
            // The operator ! binds first, then ==, then &&. For example, an existing directory
            // together with the name "site" gives true && (!false == true), which is true. The
            // same directory with a name that strips to "" gives !true == true, which is false, so
            // the page rejects it.
            return (validLocation &&
                    !Utilities.stripCharactersFromString(m_virtualDirectoryName.Text, " ").Equals("") == result_Renamed);
		}

		private void  onClickBrowse(Object source, EventArgs event_Renamed)
		{
			// The picker is opened through the shared WebModelerFactory instance, using the handle
			// captured in the constructor as its parent window.
			IUserInteractionFacade facade = WebModelerFactory.Instance.UserInteractionFacade;
			IDirectoryPickerResult results = facade.chooseDirectory(m_handle);

			// Only a UserCompleted result code replaces the location text; any other result code
			// leaves the current text untouched, so validateData still sees the earlier value.
			if(results.ResultCode is UserCompleted)
			{
				m_virtualDirectoryLocation.Text = results.Directory;
			}
		}

        /// <summary>
        /// Tab order constants for the page. TabIndex only orders controls that share the same
        /// parent, so the values are read per container. In m_group1 the ASP button (4) comes
        /// before JSP (6). In m_group2 the order runs URL label (2), URL box (4), directory name
        /// label (6) and box (8), then the location label (10) and box (12).
        /// </summary>
        struct ControlPropertyConsts_Fields {
            public static readonly int GROUP1_TAB_INDEX = 10;
            public static readonly int PLATFORM_LABEL_TAB_INDEX = 2;
            public static readonly int ASP_RADIO_BUTTON_TAB_INDEX = 4;
            public static readonly int JSP_RADIO_BUTTON_TAB_INDEX = 6;

            public static readonly int GROUP2_TAB_INDEX = 10;
            public static readonly int URL_LABEL_TAB_INDEX = 2;
            public static readonly int URL_EDIT_TAB_INDEX = 4;
            public static readonly int VD_LABEL_TAB_INDEX = 6;
            public static readonly int VD_EDIT_TAB_INDEX = 8;
            public static readonly int VD_LOCATION_LABEL_TAB_INDEX = 10;
            public static readonly int VD_LOCATION_EDIT_TAB_INDEX = 12;
            
            public static readonly int BROWSE_BUTTON_TAB_INDEX = 10;
        }
    }
}
