/*
 * A modal dialog that shows one RTE option as a key/value pair. The key sits in a read-only text
 * box, and the value sits in an editable combo box filled from a caller-supplied option list. The
 * constructor creates the controls, keeps the caller's two-element array and lays out the form. OK
 * writes both boxes back into that same array and closes; Cancel closes without touching it.
 * Because the array is held by reference, the caller reads the edited pair from its own array
 * after the dialog returns.
 */
namespace com.rational.rose.rte.wm.interaction.dublin
{
	
	using com.rational.rose.rte.common.utility;
	using Specification = com.rational.rose.rte.wm.constants.DialogProperties.Specification;
	
	
	public class RTEOptionSpecSheet:System.Windows.Forms.Form
	{
		/// <summary>
		/// Creates the child controls. It must run before initForm, which only positions and
		/// configures controls that already exist.
		/// </summary>
		private void  InitBlock()
		{
			m_keyValue = new System.String[2];
			this.components = new System.ComponentModel.Container();
			this.attributeName = new System.Windows.Forms.Label();
			this.attributeValue = new System.Windows.Forms.Label();
			this.edit1 = new System.Windows.Forms.TextBox();
			this.edit2 = new System.Windows.Forms.ComboBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
		}
		
		/// <summary>
		/// Constructor.
		/// 
		/// </summary>
		/// <param name="keyValue">
		/// [0] : Generation format
		/// [1] : Code generation option
		/// </param>
		public RTEOptionSpecSheet(System.String[] keyValue, System.String[] optionList)
		{
			// InitBlock has to come first so the controls exist. The array it creates is replaced
			// on the next line by the caller's array.
			InitBlock();
			// Keeps the caller's array itself, not a copy, so the writes in onOKClicked reach the
			// caller. The array needs at least two elements: initForm reads indexes 0 and 1, and a
			// null or shorter array throws there.
			m_keyValue = keyValue;
			initForm(optionList);
		}
		
		protected override void  Dispose(bool disposing)
		{
			base.Dispose(true);
			
			// The component container is released only on the explicit path where disposing is
			// true.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
		}
		
		/// <summary>
		/// Positions and labels every control from DialogProperties constants and loads the current
		/// pair. optionList must not be null, because its Length is read. An empty list leaves the
		/// combo box with no choices, but it still shows the current value as text.
		/// </summary>
		private void  initForm(System.String[] optionList)
		{
			Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.RTEOPTION_SPEC_TITLE;
			
			AutoScaleBaseSize = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.AUTOSCALE_BASE_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.AUTOSCALE_BASE_SIZE.Y));
			ClientSize = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.CLIENT_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.CLIENT_SIZE.Y));
			
			attributeName.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.ATTR_NAME_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.ATTR_NAME_LOCATION.Y);
			attributeName.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.ATTR_NAME_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.ATTR_NAME_SIZE.Y));
			// Labels have TabStop off. The tab order of the focusable controls runs edit2 (0), OK
			// (2), Cancel (4), edit1 (8), so focus starts on the value box.
			attributeName.TabIndex = 6;
			attributeName.TabStop = false;
			attributeName.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.NAME;
			
			attributeValue.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.ATTR_VALUE_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.ATTR_VALUE_LOCATION.Y);
			attributeValue.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.ATTR_VALUE_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.ATTR_VALUE_SIZE.Y));
			attributeValue.TabIndex = 10;
			attributeValue.TabStop = false;
			attributeValue.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.VALUE;
			
			edit1.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.EDIT1_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.EDIT1_LOCATION.Y);
			edit1.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.EDIT1_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.EDIT1_SIZE.Y));
			edit1.TabIndex = 8;
			edit1.Text = m_keyValue[0];
			// The key is for reference only. onOKClicked copies edit1.Text back into slot 0, so
			// that slot keeps the value passed in.
			edit1.ReadOnly = true;
			
			edit2.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.EDIT2_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.EDIT2_LOCATION.Y);
			edit2.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.EDIT2_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.EDIT2_SIZE.Y));
			edit2.TabIndex = 0;
			// Text is set before the items are added, so the current value shows even when it is
			// not one of the options. With the default drop-down style, the user may also type a
			// value that is not in the list.
			edit2.Text = m_keyValue[1];
			for (int i = 0; i < optionList.Length; i++)
			{
				System.String str = optionList[i];
				edit2.Items.Add(str);
				if (m_keyValue[1] != null)
					edit2.Items.IndexOf(str);
			}
			
			okButton.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.OK_BUTTON_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.OK_BUTTON_LOCATION.Y);
			okButton.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.OK_BUTTON_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.OK_BUTTON_SIZE.Y));
			okButton.TabIndex = 2;
			okButton.Text = com.rational.rose.rte.wm.constants.DialogProperties.OK_BUTTON_TEXT;
			okButton.Click += new System.EventHandler(this.onOKClicked);
			// Pressing Enter runs onOKClicked through AcceptButton.
			AcceptButton = okButton;
			
			cancelButton.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.CANCEL_BUTTON_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.CANCEL_BUTTON_LOCATION.Y);
			cancelButton.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.CANCEL_BUTTON_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.RTEOptionSpecSheet.CANCEL_BUTTON_SIZE.Y));
			cancelButton.TabIndex = 4;
			cancelButton.Text = com.rational.rose.rte.wm.constants.DialogProperties.CANCEL_BUTTON_TEXT;
			cancelButton.Click += new System.EventHandler(this.onCancelClicked);
			// Pressing Escape clicks cancelButton, so onCancelClicked runs.
			CancelButton = cancelButton;
			
			Controls.AddRange(new System.Windows.Forms.Control[]{cancelButton, okButton, edit2, edit1, attributeValue, attributeName});
		}
		
		private void  onOKClicked(System.Object source, System.EventArgs event_Renamed)
		{
			// parameter set
			m_keyValue[0] = edit1.Text;
			// Overwrites slot 1 of the caller's array in place. Whatever text the combo box holds,
			// typed or picked, becomes the new value.
			m_keyValue[1] = edit2.Text;
			// closing - should return object to caller
			Close();
			Dispose();
		}
		
		private void  onCancelClicked(System.Object source, System.EventArgs event_Renamed)
		{
			// Leaves m_keyValue untouched, so the caller's array still holds the original pair.
			Close();
			Dispose();
		}
		internal System.ComponentModel.Container components;
		internal System.Windows.Forms.Label attributeName;
		internal System.Windows.Forms.Label attributeValue;
		internal System.Windows.Forms.TextBox edit1;
		internal System.Windows.Forms.ComboBox edit2;
		internal System.Windows.Forms.Button okButton;
		internal System.Windows.Forms.Button cancelButton;
		
		// [0] : key
		// [1] : value (index)
		private System.String[] m_keyValue;
	}
}
