/*
 * Shows a modal key/value editing dialog whose two text boxes are filled from a two-element string
 * array. Pressing OK writes the edited key and value back into that same array, so the caller can
 * still read the result after the form has closed and been disposed. When isDefault is true, the
 * key box is read-only and only the value can change.
 */
namespace com.rational.rose.rte.wm.interaction.dublin {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    public class AttributeSpecSheet : System.Windows.Forms.Form {
        
        internal System.ComponentModel.Container components;
        // this is needed because we need to retrieve information from the dialog box after
        // it has been disposed!
        internal System.Windows.Forms.Label attributeName;
        internal System.Windows.Forms.Label attributeValue;
        internal System.Windows.Forms.TextBox edit1;
        internal System.Windows.Forms.TextBox edit2;
        internal System.Windows.Forms.Button okButton;
        internal System.Windows.Forms.Button cancelButton;
        /// <summary>
        /// Holds the caller's own array rather than a copy, with the key at index 0 and the value
        /// at index 1.
        /// </summary>
        private string[] m_keyValue;
        
        private void InitBlock() {
            m_keyValue = new string[2];
            components = new System.ComponentModel.Container();
        }
        
        private bool m_isDefault = false;
        
        public AttributeSpecSheet(string[] keyValue, bool isDefault) {
            InitBlock();
            m_isDefault = isDefault;
            // This replaces the array from InitBlock and must come before InitializeComponent,
            // which reads elements 0 and 1.
            m_keyValue = keyValue;
            InitializeComponent();
        }
        
        protected override void Dispose(bool disposing) {
            base.Dispose(true);
            if (disposing && components != null)
            {
				components.Dispose();
            }
        }
        
        private void InitializeComponent() {
			attributeName = new System.Windows.Forms.Label();
			attributeValue = new System.Windows.Forms.Label();
			edit1 = new System.Windows.Forms.TextBox();
			edit2 = new System.Windows.Forms.TextBox();
			okButton = new System.Windows.Forms.Button();
			cancelButton = new System.Windows.Forms.Button();
			SuspendLayout();
			// 
			// AttributeSpecSheet
			// 
			Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.ATTRIBUTE_SPEC_TITLE;
            this.AutoScaleBaseSize = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.AUTOSCALE_BASE_SIZE.X,com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.AUTOSCALE_BASE_SIZE.Y));
            this.ClientSize = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.CLIENT_SIZE.X,com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.CLIENT_SIZE.Y));
            this.ShowInTaskbar = false;
			// 
			// attributeName
			// 
			attributeName.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.ATTR_NAME_LOCATION.X,com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.ATTR_NAME_LOCATION.Y);
            attributeName.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.ATTR_NAME_SIZE.X,com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.ATTR_NAME_SIZE.Y));
			attributeName.TabIndex = 6;
			attributeName.TabStop = false;
			attributeName.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.NAME;
			// 
			// attributeValue
			// 
			attributeValue.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.ATTR_VALUE_LOCATION.X,com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.ATTR_VALUE_LOCATION.Y);
            attributeValue.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.ATTR_VALUE_SIZE.X,com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.ATTR_VALUE_SIZE.Y));
			attributeValue.TabIndex = 8;
			attributeValue.TabStop = false;
			attributeValue.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.VALUE;
			// 
			// edit1
			// 
			edit1.MaxLength = 0;
			edit1.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.EDIT1_LOCATION.X,com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.EDIT1_LOCATION.Y);
            edit1.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.EDIT1_SIZE.X,com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.EDIT1_SIZE.Y));
			edit1.TabIndex = 10;
			edit1.Text = m_keyValue[0];
			if (m_isDefault) {
				this.edit1.ReadOnly = true;
			}
			// 
			// edit2
			// 
			edit2.MaxLength = 0;
			edit2.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.EDIT2_LOCATION.X,com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.EDIT2_LOCATION.Y);
            edit2.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.EDIT2_SIZE.X,com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.EDIT2_SIZE.Y));
			edit2.TabIndex = 0;
			edit2.Text = m_keyValue[1];
			edit2.AcceptsReturn = false;
			// 
			// okButton
			// 
			okButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			okButton.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.OK_BUTTON_LOCATION.X,com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.OK_BUTTON_LOCATION.Y);
            okButton.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.OK_BUTTON_SIZE.X,com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.OK_BUTTON_SIZE.Y));
			okButton.TabIndex = 2;
			okButton.Text = com.rational.rose.rte.wm.constants.DialogProperties.OK_BUTTON_TEXT;
			okButton.Click += new System.EventHandler(onOKClicked);
			okButton.TabStop = true;
			this.AcceptButton = okButton;
			// 
			// cancelButton
			// 
			cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			cancelButton.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.CANCEL_BUTTON_LOCATION.X,com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.CANCEL_BUTTON_LOCATION.Y);
            cancelButton.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.CANCEL_BUTTON_SIZE.X,com.rational.rose.rte.wm.constants.DialogProperties.AttributeSpecSheet.CANCEL_BUTTON_SIZE.Y));
			cancelButton.TabIndex = 4;
			cancelButton.Text = com.rational.rose.rte.wm.constants.DialogProperties.CANCEL_BUTTON_TEXT;
			cancelButton.Click += new System.EventHandler(onCancelClicked);
			this.CancelButton = cancelButton;
			// 
			// Add Controls to Form
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {cancelButton, okButton, edit2, edit1, attributeValue, attributeName});
			ResumeLayout(false);
        }
        
		private void onOKClicked(object source, System.EventArgs event_Renamed) {
			m_keyValue[0] = edit1.Text;
			// Spaces are stripped from the value only; the key is stored exactly as typed.
			m_keyValue[1] = com.rational.rose.rte.common.utility.Utilities.stripCharactersFromString(edit2.Text, " ");  // need to get rid of spaces
			Close();
			Dispose();
		}
        
		/// <summary>
		/// Cancel writes nothing back, so the caller's array still holds the original pair.
		/// </summary>
		private void onCancelClicked(object source, System.EventArgs event_Renamed) {
			Close();
			Dispose();
		}
    }
}
