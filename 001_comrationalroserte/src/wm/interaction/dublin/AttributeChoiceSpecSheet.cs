/*
 * Form that edits a two-string name/value pair in place. The constructor keeps the caller's array.
 * initForm builds a read-only name box, a value combo box and OK/Cancel buttons from
 * DialogProperties constants, and the virtual initOptions fills the combo list. OK copies both
 * boxes back into that same array before closing and disposing, so the caller reads results from
 * its own array; Cancel changes nothing. Subclasses override initOptions and onOKClicked to change
 * how options are shown and what is stored.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.common.localization;

namespace com.rational.rose.rte.wm.interaction.dublin
{
	public class AttributeChoiceSpecSheet : System.Windows.Forms.Form
	{
		internal System.ComponentModel.Container components = new System.ComponentModel.Container();
		internal System.Windows.Forms.Label attributeName = new System.Windows.Forms.Label();
		internal System.Windows.Forms.Label attributeValue = new System.Windows.Forms.Label();
		internal System.Windows.Forms.TextBox edit1 = new System.Windows.Forms.TextBox();
		internal System.Windows.Forms.ComboBox edit2 = new System.Windows.Forms.ComboBox();
		internal System.Windows.Forms.Button okButton = new System.Windows.Forms.Button();
		internal System.Windows.Forms.Button cancelButton = new System.Windows.Forms.Button();
		/// <summary>
		/// After construction this holds the caller's own array, so writes here are seen by the
		/// caller; slot 0 is the name and slot 1 is the value. The two-element initial array is
		/// discarded.
		/// </summary>
		protected internal string[] m_keyValue = new string[2];

		/// <summary>
		/// keyValue needs at least two elements and optionList must be non-null, because initForm
		/// reads both slots and loops over the list.
		/// </summary>
		public AttributeChoiceSpecSheet(string[] keyValue, string[] optionList)
		{
			m_keyValue = keyValue;
			// initForm calls the virtual initOptions, so a subclass override runs here, before the
			// subclass constructor body has assigned its own fields.
			initForm(optionList);
		}

		/// <summary>
		/// Disposes the component container only when disposing is true, after the base form has
		/// been disposed.
		/// </summary>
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

		private void initForm(string[] optionList)
		{
			this.Text = DialogProperties.Specification.ATTRIBUTE_SPEC_TITLE;
			this.AutoScaleBaseSize = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.AttributeChoiceSpecSheet.AUTOSCALE_BASE_SIZE.X, DialogProperties.AttributeChoiceSpecSheet.AUTOSCALE_BASE_SIZE.Y));
			this.ClientSize = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.AttributeChoiceSpecSheet.CLIENT_SIZE.X, DialogProperties.AttributeChoiceSpecSheet.CLIENT_SIZE.Y));
			this.ShowInTaskbar = false;

			this.attributeName.Location = new System.Drawing.Point(DialogProperties.AttributeChoiceSpecSheet.ATTR_NAME_LOCATION.X, DialogProperties.AttributeChoiceSpecSheet.ATTR_NAME_LOCATION.Y);
			this.attributeName.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.AttributeChoiceSpecSheet.ATTR_NAME_SIZE.X,DialogProperties.AttributeChoiceSpecSheet.ATTR_NAME_SIZE.Y));
			this.attributeName.TabIndex = 6;
			this.attributeName.TabStop = false;
			this.attributeName.Text = DialogProperties.Specification.NAME;

			this.attributeValue.Location = new System.Drawing.Point(DialogProperties.AttributeChoiceSpecSheet.ATTR_VALUE_LOCATION.X, DialogProperties.AttributeChoiceSpecSheet.ATTR_VALUE_LOCATION.Y);
			this.attributeValue.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.AttributeChoiceSpecSheet.ATTR_VALUE_SIZE.X, DialogProperties.AttributeChoiceSpecSheet.ATTR_VALUE_SIZE.Y));
			this.attributeValue.TabIndex = 10;
			this.attributeValue.TabStop = false;
			this.attributeValue.Text = DialogProperties.Specification.VALUE;
		
			this.edit1.Location = new System.Drawing.Point(DialogProperties.AttributeChoiceSpecSheet.EDIT1_LOCATION.X, DialogProperties.AttributeChoiceSpecSheet.EDIT1_LOCATION.Y);
			this.edit1.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.AttributeChoiceSpecSheet.EDIT1_SIZE.X, DialogProperties.AttributeChoiceSpecSheet.EDIT1_SIZE.Y));
			this.edit1.TabIndex = 8;
			this.edit1.Text = m_keyValue[0];
			// The name is display-only, but OK still copies it back unchanged.
			this.edit1.ReadOnly = true;

			this.edit2.Location = new System.Drawing.Point(DialogProperties.AttributeChoiceSpecSheet.EDIT2_LOCATION.X, DialogProperties.AttributeChoiceSpecSheet.EDIT2_LOCATION.Y);
			this.edit2.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.AttributeChoiceSpecSheet.EDIT2_SIZE.X, DialogProperties.AttributeChoiceSpecSheet.EDIT2_SIZE.Y));
			this.edit2.TabIndex = 0;
			// The value is set as combo text before any items exist, so it shows even when it
			// matches no option. With the default editable combo style the user can also type a
			// value that is not in the list.
			this.edit2.Text = m_keyValue[1];

			initOptions(optionList);

			this.okButton.Location = new System.Drawing.Point(DialogProperties.AttributeChoiceSpecSheet.OK_BUTTON_LOCATION.X, DialogProperties.AttributeChoiceSpecSheet.OK_BUTTON_LOCATION.Y);
			this.okButton.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.AttributeChoiceSpecSheet.OK_BUTTON_SIZE.X, DialogProperties.AttributeChoiceSpecSheet.OK_BUTTON_SIZE.Y));
			this.okButton.TabIndex = 2;
			this.okButton.Text = DialogProperties.OK_BUTTON_TEXT;
			this.okButton.Click += new EventHandler(this.onOKClicked);
			
			// Enter on the form raises okButton's Click and Escape raises cancelButton's Click, so
			// both keys go through the same handlers as the buttons.
			this.AcceptButton = okButton;
			
			this.cancelButton.Location = new System.Drawing.Point(DialogProperties.AttributeChoiceSpecSheet.CANCEL_BUTTON_LOCATION.X, DialogProperties.AttributeChoiceSpecSheet.CANCEL_BUTTON_LOCATION.Y);
			this.cancelButton.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.AttributeChoiceSpecSheet.CANCEL_BUTTON_SIZE.X, DialogProperties.AttributeChoiceSpecSheet.CANCEL_BUTTON_SIZE.Y));
			this.cancelButton.TabIndex = 4;
			this.cancelButton.Text = DialogProperties.CANCEL_BUTTON_TEXT;
			this.cancelButton.Click += new EventHandler(this.onCancelClicked);

			this.CancelButton = cancelButton;

			// Add controls to the form 
			Controls.AddRange(new Control[]
				{
					cancelButton,
					okButton,
					edit2,					
					edit1,
					attributeValue,
					attributeName	
				});
		}

		/// <summary>
		/// Adds each string unchanged, in the given order; an empty list leaves only the preset
		/// text.
		/// </summary>
		protected internal virtual void initOptions(string[] optionList)
		{
			for (int i = 0; i < optionList.Length; i++)
			{
				object optionString = optionList[i];
				edit2.Items.Add(optionString);
				edit2.Items.IndexOf(optionString);
			}
		}

		/// <summary>
		/// Writes both fields into the shared array, then closes and disposes; Cancel writes nothing,
		/// leaving the caller's values as passed.
		/// </summary>
		protected virtual void onOKClicked(System.Object source, System.EventArgs event_Renamed)
		{
			m_keyValue[0] = edit1.Text;
			// Uses Text rather than SelectedItem, so a typed value is stored as well as a chosen
			// one.
			m_keyValue[1] = edit2.Text;
			Close();
			Dispose();
		}

		/// <summary>
		/// Escape reaches here through CancelButton as well as a click.
		/// </summary>
		private void onCancelClicked(object source, EventArgs event_Renamed)
		{
			Close();
			Dispose();
		}
	}
}
