/*
 * Shows a one-tab dialog of key/value rows for an operation, backed by two parallel containers:
 * m_keyValues, the caller's specification, and m_modifiedKeyValues, a working copy filled in step
 * with the list view. The constructor builds the controls, then populateData mirrors the caller's
 * attributes into both the list and the working copy, adding an RTE synchronization row first if
 * there are none. Double-clicking a row edits it and syncs the working copy at the same index. OK
 * copies non-empty working values back by index, while Cancel discards them. The Help button and
 * F1 both open a fixed WinHelp context.
 */
namespace com.rational.rose.rte.wm.interaction.dublin
{
	using System;
	using IPropertyContainer = com.rational.rose.rte.common.utility.IPropertyContainer;
	using DialogProperties = com.rational.rose.rte.wm.constants.DialogProperties;
	using WebModelerAddin = com.rational.rose.rte.wm.constants.WebModelerAddin;
	using IWmPersistantStorageFacade = com.rational.rose.rte.wm.persistantStorage.IWmPersistantStorageFacade;
	using WebModelerFactory = com.rational.rose.rte.wm.WebModelerFactory;
	using Container = System.ComponentModel.Container;
	using Win32Api = Win32Api;
	
	// OperationPropertySheet.cs
	//
	/// <summary> This is the property sheet for an operation. It allows the user
	/// to add tags and values to already existing ones in their
	/// versions of the modeller. The pages that this property sheet contains are
	/// the standard ones; General and Details.
	/// </summary>
	/// <version>  1.0, 10/21/2001
	/// </version>
	public class OperationPropertySheet:System.Windows.Forms.Form
	{
		/// <summary>
		/// Creates the working container; it must exist before populateData runs, because
		/// addAttributeAt writes each row into it.
		/// </summary>
		private void  InitBlock()
		{
			components = new Container();
			tabControl1 = new System.Windows.Forms.TabControl();
			m_modifiedKeyValues = new SinglePagePropertySpecification();
		}
		virtual protected internal System.Windows.Forms.ListViewItem SelectedAttribute
		{
			get
			{
				// Copies the selection into an array and returns its first item, or null when
				// nothing is selected; with MultiSelect off there is at most one item.
				System.Windows.Forms.ListViewItem[] dummyArray = new System.Windows.Forms.ListViewItem[GeneralListView.SelectedItems.Count];
				GeneralListView.SelectedItems.CopyTo(dummyArray, (int) 0);
				System.Windows.Forms.ListViewItem[] selectedAttributes = dummyArray;
				if (selectedAttributes.Length > 0)
					return selectedAttributes[0];
				else
					return null;
			}
			
		}
		
		internal System.ComponentModel.Container components;
		internal System.Windows.Forms.TabControl tabControl1;
		internal System.Windows.Forms.Button OK;
		internal System.Windows.Forms.Button cancelButton;
		internal System.Windows.Forms.Button HelpButton;
		internal System.Windows.Forms.TabPage General;
		internal System.Windows.Forms.ColumnHeader AttributeVAlueHenader;
		internal System.Windows.Forms.ColumnHeader AttrubiteHeader;
		internal System.Windows.Forms.ListView GeneralListView;
		/// <summary>
		/// Number of rows added so far; addAttribute uses it both as the new row's index and to
		/// build its default key.
		/// </summary>
		protected internal int m_attributeCount = 0;
		protected internal ISinglePagePropertySpecification m_keyValues;
		// This flag is used for drag and drop operations
		private System.Windows.Forms.ListViewItem m_dragEnterObject = null;
		/// <summary>
		/// Working copy kept index-for-index with the list view rows; OK copies its values into
		/// m_keyValues by those same indexes.
		/// </summary>
		protected internal SinglePagePropertySpecification m_modifiedKeyValues;
		
		// ////
		public OperationPropertySheet(IPropertySpecification propertySpec)
		{
			// InitBlock must run before populateData so the working container exists; the cast
			// requires the caller to pass a single-page specification.
			InitBlock();
			InitializeComponent();
			m_keyValues = (ISinglePagePropertySpecification) propertySpec;
			populateData();
		}
		
		///
		protected internal virtual void  addAttribute()
		{
			
			// Append the new Attribute as the last item ....
			int num = m_attributeCount + 1;
			
			// For example, with three rows the new key is Attribute_4, and the row is inserted at
			// index 3, the end of the list.
			System.String attKey = "Attribute_" + num;
			
			System.String attValue = "";
			
			addAttributeAt(attKey, attValue, m_attributeCount);
		}
		
		////
		private void  addAttributeAt(System.String key, System.String value_Renamed, int index)
		{
			
			// The row and the working copy receive the same key and value at the same index, which
			// keeps the two aligned.
			System.Windows.Forms.ListViewItem newItem = GeneralListView.Items.Insert(index, key, 0);
			
			System.String[] subItems = new System.String[]{value_Renamed};
			newItem.SubItems.AddRange(subItems);
			
			m_modifiedKeyValues.Attributes.addValueAtIndex(key, value_Renamed, index);
			
			//Make full row select => Mouse clicks or keystrokes no longer extend the 
			// horizontal scroll area:j
			newItem.Focused = true;
			newItem.Selected = true;
			
			//////
			m_attributeCount++;
		}
		
		////
		protected internal virtual void  addAttributesWithValue(System.String[] attributes, System.String[] values)
		{
			// Appends after the existing rows; values must have at least as many entries as
			// attributes, one for each key.
			int index = GeneralListView.Items.Count;
			for (int count = 0; count < attributes.Length; count++)
			{
				System.String key = attributes[count];
				System.String valueString = values[count];
				
				addAttributeAt(key, valueString, index);
				index++;
			}
		}
		
		////
		protected internal virtual void  displayItemSpecSheet(System.Windows.Forms.ListViewItem selectedItem)
		{
			int index = selectedItem.Index;
			
			// tag value
			System.String[] keyValue = new System.String[2];
			
			keyValue[0] = selectedItem.Text;
			keyValue[1] = selectedItem.SubItems[1].Text;
			
			// Have to show the RTE option View
			if (index == 0)
			{
				// Only the first row, the RTE option that populateData puts in place, gets a
				// choice editor; every other row is left as it is.
				System.Windows.Forms.Form rteOptionDialog = new AttributeChoiceSpecSheet(keyValue, WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION);
				rteOptionDialog.ShowDialog();
			}
			
			// Only the value is written back; the key stays as it is shown.
			selectedItem.SubItems[1].Text = keyValue[1];
		}
		protected override void  Dispose(bool disposing)
		{
			base.Dispose( true );
			if (disposing && components != null)
			{
				components.Dispose();
			}
		}
		virtual public System.String getHeaderTitle()
		{
			return DialogProperties.Specification.OPERATION_SPEC_TITLE;
		}
		//////
		// Initialize the controls
		private void  InitializeComponent()
		{
			tabControl1 = new System.Windows.Forms.TabControl();
			OK = new System.Windows.Forms.Button();
			cancelButton = new System.Windows.Forms.Button();
			HelpButton = new System.Windows.Forms.Button();
			General = new System.Windows.Forms.TabPage();
			AttributeVAlueHenader = new System.Windows.Forms.ColumnHeader();
			AttrubiteHeader = new System.Windows.Forms.ColumnHeader();
			GeneralListView = new System.Windows.Forms.ListView();
			SuspendLayout();
			//////
			BackColor = System.Drawing.SystemColors.ControlLight;
			setHeaderTitle();
			AutoScaleBaseSize = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.OperationProperty.AUTOSCALE_BASE_SIZE.X, DialogProperties.OperationProperty.AUTOSCALE_BASE_SIZE.Y));
			ClientSize = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.OperationProperty.CLIENT_SIZE.X, DialogProperties.OperationProperty.CLIENT_SIZE.Y));
			//////
			tabControl1.ItemSize = new System.Drawing.Size(0, 18);
			tabControl1.Location = new System.Drawing.Point(DialogProperties.OperationProperty.TABCONTROL1_LOCATION.X, DialogProperties.OperationProperty.TABCONTROL1_LOCATION.Y);
			tabControl1.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.OperationProperty.TABCONTROL1_SIZE.X, DialogProperties.OperationProperty.TABCONTROL1_SIZE.Y));
			tabControl1.TabIndex = 0;
			tabControl1.SelectedIndex = 1;
			tabControl1.Anchor = (System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			//////
			OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			OK.Location = new System.Drawing.Point(DialogProperties.OperationProperty.OK_BUTTON_LOCATION.X, DialogProperties.OperationProperty.OK_BUTTON_LOCATION.Y);
			OK.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.OperationProperty.OK_BUTTON_SIZE.X, DialogProperties.OperationProperty.OK_BUTTON_SIZE.Y));
			OK.TabIndex = 1;
			OK.Text = DialogProperties.OK_BUTTON_TEXT;
			OK.Anchor = (System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			OK.Click += new System.EventHandler(this.onOKClicked);
			AcceptButton = OK;
			//////
			cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			cancelButton.Location = new System.Drawing.Point(DialogProperties.OperationProperty.CANCEL_BUTTON_LOCATION.X, DialogProperties.OperationProperty.CANCEL_BUTTON_LOCATION.Y);
			cancelButton.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.OperationProperty.CANCEL_BUTTON_SIZE.X, DialogProperties.OperationProperty.CANCEL_BUTTON_SIZE.Y));
			cancelButton.TabIndex = 2;
			cancelButton.Text = DialogProperties.CANCEL_BUTTON_TEXT;
			cancelButton.Anchor = (System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			cancelButton.Click += new System.EventHandler(this.onCancelClicked);
			CancelButton = cancelButton;
			//////
			HelpButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			HelpButton.Location = new System.Drawing.Point(DialogProperties.OperationProperty.HELP_BUTTON_LOCATION.X, DialogProperties.OperationProperty.HELP_BUTTON_LOCATION.Y);
			HelpButton.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.OperationProperty.CANCEL_BUTTON_SIZE.X, DialogProperties.OperationProperty.CANCEL_BUTTON_SIZE.Y));
			HelpButton.TabIndex = 3;
			HelpButton.Anchor = (System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			HelpButton.Text = DialogProperties.HELP_BUTTON_TEXT;
			HelpButton.Click += new System.EventHandler(this.onHelpClicked);
			//////
			General.BackColor = System.Drawing.SystemColors.ControlLight;
			General.Location = new System.Drawing.Point(DialogProperties.OperationProperty.GENERAL_LOCATION.X, DialogProperties.OperationProperty.GENERAL_LOCATION.Y);
			General.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.OperationProperty.GENERAL_SIZE.X, DialogProperties.OperationProperty.GENERAL_SIZE.Y));
			General.TabIndex = 0;
			General.Anchor = (System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			General.Text = DialogProperties.Specification.RTE_OPTION_TAB_TITLE;
			//////
			AttributeVAlueHenader.Text = DialogProperties.Specification.RTE_OPTION_HEADER2;
			AttributeVAlueHenader.Width = DialogProperties.OperationProperty.ATTRVALUE_HEADER_WIDTH;
			//////
			AttrubiteHeader.Text = DialogProperties.Specification.RTE_OPTION_HEADER1;
			AttrubiteHeader.Width = DialogProperties.OperationProperty.ATTR_HEADER_WIDTH;
			//////
			GeneralListView.AutoArrange = false;
			GeneralListView.Location = new System.Drawing.Point(DialogProperties.OperationProperty.GENERAL_LISTVIEW_LOCATION.X, DialogProperties.OperationProperty.GENERAL_LISTVIEW_LOCATION.Y);
			GeneralListView.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.OperationProperty.GENERAL_LISTVIEW_SIZE.X, DialogProperties.OperationProperty.GENERAL_LISTVIEW_SIZE.Y));
			GeneralListView.TabIndex = 0;
			GeneralListView.View = System.Windows.Forms.View.Details;
			GeneralListView.GridLines = true;
			GeneralListView.Anchor = (System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			GeneralListView.Columns.Clear();
			GeneralListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]{AttrubiteHeader, AttributeVAlueHenader});
			GeneralListView.AllowDrop = true;
			GeneralListView.AllowColumnReorder = true;
			//Make full row select => Mouse clicks or keystrokes no longer extend the 
			// horizontal scroll area
			GeneralListView.MultiSelect = false;
			GeneralListView.FullRowSelect = true;
			GeneralListView.Click += new System.EventHandler(this.onGeneralViewClicked);
			GeneralListView.DoubleClick += new System.EventHandler(this.onGeneralViewDoubleClicked);
			//////
			this.Controls.AddRange(new System.Windows.Forms.Control[]{HelpButton, cancelButton, OK, tabControl1});
			tabControl1.Controls.Clear();
			tabControl1.Controls.AddRange(new System.Windows.Forms.Control[]{General});
			General.Controls.Clear();
			General.Controls.AddRange(new System.Windows.Forms.Control[]{GeneralListView});
			ResumeLayout(false);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.OperationPropertySheet_HelpRequested);
		}
		
		///
		// Use the value of this method to see if an attribute tag should be displayed in the
		// StandardOperation-Metaclass attribute specification dialog with the check box checked
		protected internal virtual bool isDefaultAttributeTag(System.String tagName)
		{
			// No tag counts as a default here; the method returns false for every name.
			return false;
		}
		
		//////
		private void  onCancelClicked(System.Object source, System.EventArgs event_Renamed)
		{
			// Closes without copying anything, so the edits held in the working copy are dropped.
			Dispose();
		}
		
		////
		protected internal virtual void  onGeneralViewClicked(System.Object source, System.EventArgs event_Renamed)
		{
		}
		
		////
		private void  onGeneralViewDoubleClicked(System.Object source, System.EventArgs event_Renamed)
		{
			System.Windows.Forms.ListViewItem selectedItem = SelectedAttribute;
			if (selectedItem != null)
			{
				displayItemSpecSheet(selectedItem);
				
				int index = selectedItem.Index;
				System.String key = selectedItem.Text;
				System.String value_Renamed = selectedItem.SubItems[1].Text;
				
				// Update the modified key values
				m_modifiedKeyValues.Attributes.setKeyAtIndex(index, key);
				m_modifiedKeyValues.Attributes.setValueAtIndex(index, value_Renamed);
			}
		}
		
		///
		protected internal virtual void  onOKClicked(System.Object source, System.EventArgs event_Renamed)
		{
			// Attributes
			IPropertyContainer modifiedAttributes = m_modifiedKeyValues.Attributes;
			int count = modifiedAttributes.Keys.Length;
			System.String[] keys = modifiedAttributes.Keys;
			System.String[] values = modifiedAttributes.Values;
			
			// Copies by position, relying on both containers listing keys in the same order, as
			// populateData set up; an empty working value leaves the original value in place.
			for (int i = 0; i < count; i++)
			{
				// if the action buttons are empty ...do not update
				if (values[i].CompareTo("") != 0)
					m_keyValues.Attributes.setValueAtIndex(i, values[i]);
			}
			
			Dispose();
		}
		
		////
		protected internal virtual void  onHelpClicked(System.Object source, System.EventArgs event_Renamed)
		{
			// Help display
			IWmPersistantStorageFacade wmStorageFacade = WebModelerFactory.Instance.PersistantStorageFacade;
			// The help file path comes from the persistent storage facade, and subclasses choose
			// the help context by overriding onGeneralTabHelp.
			onGeneralTabHelp(wmStorageFacade.HelpFile);
		}
		
		////
		// If the user clicks on the General Tab Help....
		protected internal virtual void  onGeneralTabHelp(System.String HelpFilePath)
		{
			// Display the help
			Win32Api.User32.WinHelp((int) Handle, HelpFilePath, Win32Api.Windows.HELP_CONTEXT, 702);
		}
		
		////
		protected internal virtual void  populateData()
		{
			// Attributes
			IPropertyContainer modifiedAttributes = m_keyValues.Attributes;
			
			// Initially populate with values one attribute .....
			if (modifiedAttributes.Keys.Length == 0)
			{
				// With no attributes, the caller's own container gets an RTE synchronization entry
				// set to the first generate-code option, so that row sits at index 0 where
				// displayItemSpecSheet expects it.
				modifiedAttributes.addValue("RTE synchronization", WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION[0]);
			}
			// Mirrors every key and value into both the list view and the working copy.
			addAttributesWithValue(modifiedAttributes.Keys, modifiedAttributes.Values);
		}
		
		////
		public virtual void  setHeaderTitle()
		{
			// The title comes from getHeaderTitle, which subclasses may override.
			this.Text = getHeaderTitle();
		}
		
		// Add this PageF1 handling
		private void  OperationPropertySheet_HelpRequested(System.Object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			// F1 takes the same path as the Help button; marking the event handled stops any
			// further processing of the request.
			onHelpClicked(sender, hlpevent);
			hlpevent.Handled = true;
		}
	}
}
