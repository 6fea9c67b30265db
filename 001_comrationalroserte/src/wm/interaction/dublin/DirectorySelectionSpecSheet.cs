/*
 * Edits a name/value pair in a modal dialog. The caller passes a two-element string array: the
 * form shows element 0 in a read-only box and element 1 in an editable box, and Browse lets the
 * user pick a directory through the user-interaction facade. OK writes both boxes back into the
 * caller's array. Cancel leaves the array untouched, so the caller reads its results from that
 * array after ShowDialog returns.
 */
using System;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.common.interaction;

namespace com.rational.rose.rte.wm.interaction.dublin
{
	public class DirectorySelectionSpecSheet:System.Windows.Forms.Form
	{
        private void InitBlock()
        {
            m_keyValue = new string[2];
            components = new System.ComponentModel.Container();
        }
        internal System.ComponentModel.Container components;
        internal System.Windows.Forms.Label attributeName;
        internal System.Windows.Forms.Label attributeValue;
        internal System.Windows.Forms.TextBox edit1;
        internal System.Windows.Forms.TextBox edit2;
        internal System.Windows.Forms.Button okButton;
        internal System.Windows.Forms.Button cancelButton;
        internal System.Windows.Forms.Button browseButton;
        /// <summary>
        /// This is the caller's own array, not a copy, so onOKClicked's writes are what return the
        /// edited value.
        /// </summary>
        private string[] m_keyValue;
        public DirectorySelectionSpecSheet(string[] keyValue)
        {
            InitBlock();
            // Replaces the empty array made by InitBlock. It must be set before
            // InitializeComponent, which reads elements 0 and 1; a null array or one shorter than
            // two throws there.
            this.m_keyValue = keyValue;
            InitializeComponent();
        }

        ///<summary>
		///Clean up any resources being used.
		///</summary>
		protected override  void Dispose(bool disposing)
		{
			base.Dispose(true);
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void  InitializeComponent()
		{
            attributeName = new System.Windows.Forms.Label();
            attributeValue = new System.Windows.Forms.Label();
            edit1 = new System.Windows.Forms.TextBox();
            edit2 = new System.Windows.Forms.TextBox();
            okButton = new System.Windows.Forms.Button();
            cancelButton = new System.Windows.Forms.Button();
            browseButton = new System.Windows.Forms.Button();
            SuspendLayout();
            //
            // attributeName
            //
            if (DialogProperties.Specification.ATTRIBUTE_SPEC_TITLE != null)
                Text = DialogProperties.Specification.ATTRIBUTE_SPEC_TITLE;
            AutoScaleBaseSize = new System.Drawing.Size(DialogProperties.DirectorySelectionSpecSheet.AUTOSCALE_BASE_SIZE);
            ClientSize = new System.Drawing.Size(DialogProperties.DirectorySelectionSpecSheet.CLIENT_SIZE);
            attributeName.Location = DialogProperties.DirectorySelectionSpecSheet.ATTR_NAME_LOCATION;
            attributeName.Size = new System.Drawing.Size(DialogProperties.DirectorySelectionSpecSheet.ATTR_NAME_SIZE);
            attributeName.TabIndex = 6;
            attributeName.TabStop = false;
            attributeName.Text = DialogProperties.Specification.NAME;
            //
            // attributeValue
            //
            attributeValue.Location = DialogProperties.DirectorySelectionSpecSheet.ATTR_VALUE_LOCATION;
            attributeValue.Size = new System.Drawing.Size(DialogProperties.DirectorySelectionSpecSheet.ATTR_VALUE_SIZE);
            attributeValue.TabIndex = 10;
            attributeValue.TabStop = false;
            attributeValue.Text = DialogProperties.Specification.VALUE;
            //
            // edit1
            //
            edit1.AcceptsReturn = true;
            edit1.MaxLength = 0;
            edit1.Location = DialogProperties.DirectorySelectionSpecSheet.EDIT1_LOCATION;
            edit1.Size = new System.Drawing.Size(DialogProperties.DirectorySelectionSpecSheet.EDIT1_SIZE);
            edit1.TabIndex = 8;
            edit1.Text = m_keyValue[0];
            edit1.ReadOnly = true;
            //
            // edit2
            //
            edit2.AcceptsReturn = true;
            edit2.MaxLength = 0;
            edit2.Location = DialogProperties.DirectorySelectionSpecSheet.EDIT2_LOCATION;
            edit2.Size = new System.Drawing.Size(DialogProperties.DirectorySelectionSpecSheet.EDIT2_SIZE);
            edit2.TabIndex = 1;
            edit2.Text = m_keyValue[1];
            //
            // browseButton
            //
            browseButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            browseButton.Location = DialogProperties.DirectorySelectionSpecSheet.BROWSE_BUTTON_LOCATION;
            browseButton.Size = new System.Drawing.Size(DialogProperties.DirectorySelectionSpecSheet.BROWSE_BUTTON_SIZE);
            browseButton.TabIndex = 0;
            browseButton.Text = DialogProperties.BROWSE_BUTTON_TEXT;
            browseButton.Click += new System.EventHandler(onBrowseClicked);
            //
            // okButton
            //
            okButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            okButton.Location = DialogProperties.DirectorySelectionSpecSheet.OK_BUTTON_LOCATION;
            okButton.Size = new System.Drawing.Size(DialogProperties.DirectorySelectionSpecSheet.OK_BUTTON_SIZE);
            okButton.TabIndex = 2;
            okButton.Text = DialogProperties.OK_BUTTON_TEXT;
            okButton.Click += new System.EventHandler(onOKClicked);
            AcceptButton = okButton;
            //
            // cancelButton
            //
            cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            cancelButton.Location = DialogProperties.DirectorySelectionSpecSheet.CANCEL_BUTTON_LOCATION;
            cancelButton.Size = new System.Drawing.Size(DialogProperties.DirectorySelectionSpecSheet.CANCEL_BUTTON_SIZE);
            cancelButton.TabIndex = 4;
            cancelButton.Text = DialogProperties.CANCEL_BUTTON_TEXT;
            cancelButton.Click += new System.EventHandler(onCancelClicked);
            CancelButton = cancelButton;
            //
            // DirectorySelectionSpecSheet
            //
            this.Controls.AddRange(new System.Windows.Forms.Control[] {cancelButton, okButton, browseButton, edit2, edit1, attributeValue, attributeName});
            ResumeLayout(false);
		}
		#endregion

        private void onBrowseClicked(object source, System.EventArgs event_Renamed)
        {
            IUserInteractionFacade facade = WebModelerFactory.Instance.UserInteractionFacade;

            // The form's window handle is passed as an int to the directory picker.
            IDirectoryPickerResult pickerResult = facade.chooseDirectory(this.Handle.ToInt32());
            IUserInteractionResultCode resultCode = pickerResult.ResultCode;

            // Only a UserCompleted result replaces the value box; any other result code keeps what
            // the user already typed.
            if (resultCode is UserCompleted)
                this.edit2.Text = pickerResult.Directory;
        }

        private void onOKClicked(object source, System.EventArgs event_Renamed)
        {
            this.m_keyValue[0] = this.edit1.Text;
            this.m_keyValue[1] = this.edit2.Text;
            // Closing ends the caller's ShowDialog (disposed without closing, the calling sheet stayed
            // disabled under Mono); disposing frees the form.
            this.Close();
            this.Dispose();
        }

        private void onCancelClicked(object source, System.EventArgs event_Renamed)
        {
            // The array is not written here, so the caller still sees its original pair.
            this.Close();
            this.Dispose();
        }
    }
}
