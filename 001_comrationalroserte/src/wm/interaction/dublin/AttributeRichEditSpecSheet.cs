/*
 * Form that edits a name/value pair in the caller's two-element array. The name box is read-only
 * when isDefault is true, and the value box scrolls vertically. OK writes the name, and the value
 * passed through Utilities.stripCharactersFromString with a single-space argument, back into that
 * array and closes; Cancel closes without writing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.wm.constants;

namespace com.rational.rose.rte.wm.interaction.dublin
{
	public class AttributeRichEditSpecSheet : Form
	{
		#region Components

		internal System.ComponentModel.Container components = new System.ComponentModel.Container();
		internal System.Windows.Forms.Label attributeName;
		internal System.Windows.Forms.Label attributeValue;
		internal System.Windows.Forms.TextBox edit1;
		internal System.Windows.Forms.TextBox edit2;
		internal System.Windows.Forms.Button okButton;
		internal System.Windows.Forms.Button cancelButton;
		private string[] m_keyValue = new string[2];

		#endregion
		#region Construction and Initialization

		private bool m_isDefault = false;

		public AttributeRichEditSpecSheet(string[] keyValue, bool isDefault)
		{
			m_isDefault = isDefault;
			// Keeps the caller's array so OK's writes reach the caller. InitializeComponent reads
			// both slots, so the array needs two elements.
			m_keyValue = keyValue;
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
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

		private void InitializeComponent()
		{
			this.attributeName = new System.Windows.Forms.Label();
			this.attributeValue = new System.Windows.Forms.Label();
			this.edit1 = new System.Windows.Forms.TextBox();
			this.edit2 = new System.Windows.Forms.TextBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// AttributeRichEditSpecSheet
			this.Text = DialogProperties.Specification.ATTRIBUTE_SPEC_TITLE;
			this.AutoScaleBaseSize = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.AttributeRichEditSpecSheet.AUTOSCALE_BASE_SIZE.X, DialogProperties.AttributeRichEditSpecSheet.AUTOSCALE_BASE_SIZE.Y));
			this.ClientSize = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.AttributeRichEditSpecSheet.CLIENT_SIZE.X, DialogProperties.AttributeRichEditSpecSheet.CLIENT_SIZE.Y));
			this.ShowInTaskbar = false;
			// attributeName
			this.attributeName.Location = new System.Drawing.Point(DialogProperties.AttributeRichEditSpecSheet.ATTR_NAME_LOCATION.X, DialogProperties.AttributeRichEditSpecSheet.ATTR_NAME_LOCATION.Y);
			this.attributeName.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.AttributeRichEditSpecSheet.ATTR_NAME_SIZE.X, DialogProperties.AttributeRichEditSpecSheet.ATTR_NAME_SIZE.Y));
			this.attributeName.TabIndex = 6;
			this.attributeName.TabStop = false;
			this.attributeName.Text = DialogProperties.Specification.NAME;
			// attributeValue
			this.attributeValue.Location = new System.Drawing.Point(DialogProperties.AttributeRichEditSpecSheet.ATTR_VALUE_LOCATION.X, DialogProperties.AttributeRichEditSpecSheet.ATTR_VALUE_LOCATION.Y);
			this.attributeValue.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.AttributeRichEditSpecSheet.ATTR_VALUE_SIZE.X, DialogProperties.AttributeRichEditSpecSheet.ATTR_VALUE_SIZE.Y));
			this.attributeValue.TabIndex = 8;
			this.attributeValue.TabStop = false;
			this.attributeValue.Text = DialogProperties.Specification.VALUE;
			// edit1
			this.edit1.MaxLength = 0;
			this.edit1.Location = new System.Drawing.Point(DialogProperties.AttributeRichEditSpecSheet.EDIT1_LOCATION.X, DialogProperties.AttributeRichEditSpecSheet.EDIT1_LOCATION.Y);
			this.edit1.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.AttributeRichEditSpecSheet.EDIT1_SIZE.X, DialogProperties.AttributeRichEditSpecSheet.EDIT1_SIZE.Y));
			this.edit1.TabIndex = 10;
			this.edit1.Text = m_keyValue[0];
			if (m_isDefault)
			{
				this.edit1.ReadOnly = true;
			}
			// edit2
			this.edit2.MaxLength = 0;
			this.edit2.Location = new System.Drawing.Point(DialogProperties.AttributeRichEditSpecSheet.EDIT2_LOCATION.X, DialogProperties.AttributeRichEditSpecSheet.EDIT2_LOCATION.Y);
			this.edit2.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.AttributeRichEditSpecSheet.EDIT2_SIZE.X, DialogProperties.AttributeRichEditSpecSheet.EDIT2_SIZE.Y));
			this.edit2.TabIndex = 0;
			this.edit2.Text = m_keyValue[1];
			this.edit2.AcceptsReturn = false;
			this.edit2.AcceptsReturn = true;
			this.edit2.ScrollBars = ScrollBars.Vertical;
			// okButton
			this.okButton.FlatStyle = FlatStyle.System;
			this.okButton.Location = new System.Drawing.Point(DialogProperties.AttributeRichEditSpecSheet.OK_BUTTON_LOCATION.X, DialogProperties.AttributeRichEditSpecSheet.OK_BUTTON_LOCATION.Y);
			this.okButton.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.AttributeRichEditSpecSheet.OK_BUTTON_SIZE.X, DialogProperties.AttributeRichEditSpecSheet.OK_BUTTON_SIZE.Y));
			this.okButton.TabIndex = 2;
			this.okButton.Text = DialogProperties.OK_BUTTON_TEXT;
			this.okButton.Click += new EventHandler(this.onOKClicked);
			this.okButton.TabStop = true;
			this.AcceptButton = this.okButton;
			// cancelButton
			this.cancelButton.FlatStyle = FlatStyle.System;
			this.cancelButton.Location = new System.Drawing.Point(DialogProperties.AttributeRichEditSpecSheet.CANCEL_BUTTON_LOCATION.X, DialogProperties.AttributeRichEditSpecSheet.CANCEL_BUTTON_LOCATION.Y);
			this.cancelButton.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.AttributeRichEditSpecSheet.CANCEL_BUTTON_SIZE.X, DialogProperties.AttributeRichEditSpecSheet.CANCEL_BUTTON_SIZE.Y));
			this.cancelButton.TabIndex = 4;
			this.cancelButton.Text = DialogProperties.CANCEL_BUTTON_TEXT;
			this.cancelButton.Click += new EventHandler(this.onCancelClicked);
			this.CancelButton = this.cancelButton;

			// Add controls to the form
			this.Controls.AddRange(new Control[ ]
			{
				this.cancelButton,
				this.okButton,
				this.edit2,
				this.edit1,
				this.attributeValue,
				this.attributeName
			});
			this.ResumeLayout(false);
		}

		#endregion
		#region GUI Event Handling

		private void onOKClicked(System.Object source, System.EventArgs event_Renamed)
		{
			m_keyValue[0] = edit1.Text;
			m_keyValue[1] = Utilities.stripCharactersFromString(edit2.Text, " ");
			Close();
			Dispose();
		}

		private void onCancelClicked(object source, EventArgs event_Renamed)
		{
			Close();
			Dispose();
		}
		#endregion
	}
}
