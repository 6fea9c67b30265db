/*
 * Modal dialog that shows an event name read-only and lets the user edit its handler value,
 * writing both back into the caller's two-element array on OK. The array is stored before
 * InitializeComponent reads it to fill the controls; Cancel leaves it unchanged.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using com.rational.rose.rte.wm.constants;

namespace com.rational.rose.rte.wm.interaction.dublin {
	public class EventSpecificationSheet : System.Windows.Forms.Form {
		internal System.ComponentModel.Container components;
		internal System.Windows.Forms.Label eventName;
		internal System.Windows.Forms.Label eventHandler;
		internal System.Windows.Forms.TextBox edit1;
		internal System.Windows.Forms.ComboBox comboBox1;
		internal System.Windows.Forms.Button okButton;
		internal System.Windows.Forms.Button cancelButton;

		private string[] m_keyValue;							// { name, value }

		private void InitBlock() {
			components = new System.ComponentModel.Container();
		}

		/// <summary>
		/// keyValue needs at least two elements, or InitializeComponent throws on indexing.
		/// </summary>
		public EventSpecificationSheet(String[] keyValue) {
			InitBlock();
			m_keyValue = keyValue;
			InitializeComponent();
		}
		protected override void Dispose(bool disposing) {
			base.Dispose(true);
			if (disposing && components != null)
				components.Dispose();
		}

		private void InitializeComponent() {
			this.eventName = new System.Windows.Forms.Label();
			this.eventHandler = new System.Windows.Forms.Label();
			this.edit1 = new System.Windows.Forms.TextBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// eventSpecificationSheet
			// 
			this.Text = DialogProperties.Specification.EVENT_SPEC_TITLE;
			this.AutoScaleBaseSize = new Size(DialogProperties.EventSpecSheet.AUTOSCALE_BASE_SIZE.X, DialogProperties.EventSpecSheet.AUTOSCALE_BASE_SIZE.Y);
			this.ClientSize = new Size(DialogProperties.EventSpecSheet.CLIENT_SIZE.X, DialogProperties.EventSpecSheet.CLIENT_SIZE.Y);
			// 
			// event
			// 
			this.eventName.Location = new Point(DialogProperties.EventSpecSheet.EVENT_NAME_LOCATION.X, DialogProperties.EventSpecSheet.EVENT_NAME_LOCATION.Y); 
			this.eventName.Size = new Size(DialogProperties.EventSpecSheet.EVENT_NAME_SIZE.X, DialogProperties.EventSpecSheet.EVENT_NAME_SIZE.Y);
			this.eventName.TabIndex = 10;
			this.eventName.TabStop = false;
			this.eventName.Text = DialogProperties.Specification.EVENT;
			// 
			// eventHandler
			// 
			this.eventHandler.Location = new Point(DialogProperties.EventSpecSheet.EVENT_HANDLER_LOCATION.X, DialogProperties.EventSpecSheet.EVENT_HANDLER_LOCATION.Y);
			this.eventHandler.Size = new Size(DialogProperties.EventSpecSheet.EVENT_HANDLER_SIZE.X, DialogProperties.EventSpecSheet.EVENT_HANDLER_SIZE.Y);
			this.eventHandler.TabIndex = 11;
			this.eventHandler.TabStop = false;
			this.eventHandler.Text = DialogProperties.Specification.EVENT_HANDLER;
			// 
			// edit1
			// 
			this.edit1.MaxLength = 0;
			this.edit1.AcceptsReturn = true;
			this.edit1.Location = new Point(DialogProperties.EventSpecSheet.EDIT1_LOCATION.X, DialogProperties.EventSpecSheet.EDIT1_LOCATION.Y);
			this.edit1.Size = new Size(DialogProperties.EventSpecSheet.EDIT1_SIZE.X, DialogProperties.EventSpecSheet.EDIT1_SIZE.Y);
			this.edit1.TabIndex = 6;
			this.edit1.Text = m_keyValue[0];
			this.edit1.ReadOnly = true;
			//
			// comboBox1
			//
			this.comboBox1.Location = new Point(DialogProperties.EventSpecSheet.COMBOBOX_LOCATION.X, DialogProperties.EventSpecSheet.COMBOBOX_LOCATION.Y);
			this.comboBox1.Size = new Size(DialogProperties.EventSpecSheet.COMBOBOX_SIZE.X, DialogProperties.EventSpecSheet.COMBOBOX_SIZE.Y);
			this.comboBox1.TabIndex = 0;
			this.comboBox1.Text = m_keyValue[1];
			// 
			// okButton
			// 
			this.okButton.FlatStyle = FlatStyle.Standard;
			this.okButton.Location = new Point(DialogProperties.EventSpecSheet.OK_BUTTON_LOCATION.X, DialogProperties.EventSpecSheet.OK_BUTTON_LOCATION.Y);
			this.okButton.Size = new Size(DialogProperties.EventSpecSheet.OK_BUTTON_SIZE.X, DialogProperties.EventSpecSheet.OK_BUTTON_SIZE.Y);
			this.okButton.TabIndex = 2;
			this.okButton.Text = DialogProperties.OK_BUTTON_TEXT;
			this.okButton.Click += new System.EventHandler(this.onOKClicked);
			this.AcceptButton = this.okButton;
			// 
			// cancelButton
			// 
			this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cancelButton.Location = new Point(DialogProperties.EventSpecSheet.CANCEL_BUTTON_LOCATION.X, DialogProperties.EventSpecSheet.CANCEL_BUTTON_LOCATION.Y);
			this.cancelButton.Size = new Size(DialogProperties.EventSpecSheet.CANCEL_BUTTON_SIZE.X, DialogProperties.EventSpecSheet.CANCEL_BUTTON_SIZE.Y);
			this.cancelButton.TabIndex = 4;
			this.cancelButton.Text = DialogProperties.CANCEL_BUTTON_TEXT;
			this.cancelButton.Click += new System.EventHandler(this.onCancelClicked);
			this.CancelButton = this.cancelButton;
			// 
			// controlsAdd
			// 
			this.Controls.AddRange(new Control[] {
												 this.cancelButton,
												 this.okButton,
												 this.comboBox1,
												 this.edit1,
												 this.eventHandler,
												 this.eventName});
			this.ResumeLayout(false);
		}

		private void onOKClicked(Object source, System.EventArgs event_Renamed) {
			// The caller holds this same array, so these writes are the dialog's result.
			m_keyValue[0] = edit1.Text;
			m_keyValue[1] = comboBox1.Text;
			Close();
			Dispose();
		}

		private void onCancelClicked(System.Object source, System.EventArgs event_Renamed) {
			Close();
			Dispose();
		}
	}
}
