/*
 * Shows user preference key/value pairs from a property specification in a two-column list and
 * writes edited values back when OK is pressed. The constructor builds the controls and copies
 * every key and value from the passed specification into both the list and a separate working set.
 * Only then does it fetch the persistent storage facade. Double-clicking a row opens a choice
 * dialog for that row's option. For values "0" or "1", the list then shows the localized allowed
 * value while the working set keeps the raw digit. OK copies non-empty working values into the
 * original specification by position, and both OK and Cancel dispose the form.
 */
using System;
using System.ComponentModel;

namespace com.rational.rose.rte.wm.interaction.dublin
{
	/// <summary>
	/// Summary description for UserPreferencesPropertySheet.
	/// </summary>
	public class UserPreferencesPropertySheet : System.Windows.Forms.Form
	{
		internal System.ComponentModel.Container components;
		internal System.Windows.Forms.TabControl tabControl1;
		internal System.Windows.Forms.Button OK;
		internal System.Windows.Forms.Button CancelButton;
		internal System.Windows.Forms.Button HelpButton;
		internal System.Windows.Forms.TabPage General;
		internal System.Windows.Forms.ColumnHeader AttributeVAlueHenader;
		internal System.Windows.Forms.ColumnHeader AttrubiteHeader;
		internal System.Windows.Forms.ListView GeneralListView;
		/// <summary>
		/// The caller's specification. Only onOKClicked writes to it, so Cancel leaves it as it
		/// was.
		/// </summary>
		protected internal ISinglePagePropertySpecification m_keyValues;
		/// <summary>
		/// Working copy filled in the same order as the list rows, so a row index, a working-set
		/// index and an index in m_keyValues all name the same entry.
		/// </summary>
		protected internal SinglePagePropertySpecification m_modifiedKeyValues = null;

		private void  InitBlock()
		{
			components = new System.ComponentModel.Container();
			m_modifiedKeyValues = new SinglePagePropertySpecification();
		}
		/// <summary>
		/// Fetched at the end of the constructor, after populateData, so it is null while
		/// populateData runs. DefaultAttributes and the double-click path read it.
		/// </summary>
		private com.rational.rose.rte.wm.persistantStorage.IWmPersistantStorageFacade m_persistantStorageFacade = null;
		/// <summary>
		/// Counts rows added through addAttributeAt and serves as the insert position for
		/// addAttribute.
		/// </summary>
		protected internal int m_attributeCount = 0;
		private System.Windows.Forms.ListViewItem m_dragEnterObject = null;


		public UserPreferencesPropertySheet(IPropertySpecification propertySpec):base()
		{
			InitBlock();
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			m_keyValues = (ISinglePagePropertySpecification) propertySpec;
			populateData();
			General.Text = com.rational.rose.rte.wm.constants.DialogProperties.UserPreferences.USER_PREFS_OPTIONS_TEXT;
			m_persistantStorageFacade = WebModelerFactory.Instance.PersistantStorageFacade;
		}

		public virtual string[] DefaultAttributes
		{
			get
			{
				return m_persistantStorageFacade.UserPreferences.Keys;
			}

		}

		/// <summary>
		/// Appends a row with an empty value and a generated name one past the current count. With
		/// three rows it inserts "Attribute_4" at index 3.
		/// </summary>
		protected internal virtual void  addAttribute()
		{
			int newAttributeNumber = m_attributeCount + 1;
			System.String attributeName = "Attribute_" + newAttributeNumber.ToString();
			System.String attributeValue = "";
			addAttributeAt(attributeName, attributeValue, m_attributeCount);
		}

		/// <summary>
		/// Keeps the list and the working set aligned by inserting the same key and value at the
		/// same index in both, then selects and focuses the new row.
		/// </summary>
		private void  addAttributeAt(System.String key, System.String value_Renamed, int index)
		{
			System.Windows.Forms.ListViewItem item = GeneralListView.Items.Insert(index, key, 0);
			item.SubItems.AddRange(new System.String[]{value_Renamed});
			m_modifiedKeyValues.Attributes.addValueAtIndex(key, value_Renamed, index);
			item.Focused = true;
			item.Selected = true;
			m_attributeCount++;
		}

		/// <summary>
		/// Appends each pair after the existing rows in array order. The values array must hold at
		/// least as many entries as attributes.
		/// </summary>
		protected internal virtual void  addAttributesWithValue(System.String[] attributes, System.String[] values)
		{
			int index = GeneralListView.Items.Count;
			for (int i = 0; i < attributes.Length; i++)
			{
				System.String key = attributes[i];
				System.String value_Renamed = values[i];
				addAttributeAt(key, value_Renamed, index);
				index++;
			}
		}


		/// <summary>
		/// The dialog gets the key/value array, and whatever value is left in its second slot after
		/// the dialog closes is written to the row. Rows at or past the end of OPTIONS get no
		/// dialog, so their text is rewritten with itself.
		/// </summary>
		protected internal virtual void  displayItemSpecSheet(System.Windows.Forms.ListViewItem selectedItem)
		{

			int specIndex = selectedItem.Index;
			System.String[] keyValue = new System.String[]{selectedItem.Text, selectedItem.SubItems[1].Text};

			if (specIndex >= 0 && specIndex < com.rational.rose.rte.wm.constants.DialogProperties.UserPreferences.OPTIONS.Length)
			{
				System.Windows.Forms.Form dlg = new AttributeChoiceByKeySpecSheet(keyValue, m_persistantStorageFacade.getAllowedValuesForUserPreferences(com.rational.rose.rte.wm.constants.DialogProperties.UserPreferences.OPTIONS[specIndex]), specIndex);
				dlg.ShowDialog();
			}

			selectedItem.SubItems[1].Text = keyValue[1];
		}
		protected override void  Dispose(bool disposing)
		{
			base.Dispose(true);
			if (disposing && components != null)
			{
				components.Dispose();
			}
		}

		public virtual string getHeaderTitle()
		{
			return com.rational.rose.rte.wm.constants.DialogProperties.UserPreferences.USER_PREFS_TITLE;
		}
		/// <summary>
		/// Lays out the tab control, the three buttons and the list inside the General tab, and
		/// wires the click, double-click and help handlers. The window title comes from
		/// getHeaderTitle, so an override in a subclass changes it.
		/// </summary>
		private void  InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.OK = new System.Windows.Forms.Button();
			this.CancelButton = new System.Windows.Forms.Button();
			this.HelpButton = new System.Windows.Forms.Button();
			this.General = new System.Windows.Forms.TabPage();
			this.AttributeVAlueHenader = new System.Windows.Forms.ColumnHeader();
			this.AttrubiteHeader = new System.Windows.Forms.ColumnHeader();
			this.GeneralListView = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			//
			// UserProperties
			//
this.BackColor = System.Drawing.SystemColors.ControlLight;
			setHeaderTitle();
			this.AutoScaleBaseSize = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.AUTOSCALE_BASE_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.AUTOSCALE_BASE_SIZE.Y));
			this.ClientSize = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.CLIENT_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.CLIENT_SIZE.Y));
			//
			// tabControl1
			//
			tabControl1.ItemSize = new System.Drawing.Size(0, 18);
			tabControl1.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.TABCONTROL1_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.TABCONTROL1_LOCATION.Y);
			tabControl1.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.TABCONTROL1_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.TABCONTROL1_SIZE.Y));
			tabControl1.TabIndex = 0;
			tabControl1.SelectedIndex = 1;
			tabControl1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			//
			// OK
			//
			OK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			OK.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.OK_BUTTON_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.OK_BUTTON_LOCATION.Y);
			OK.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.OK_BUTTON_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.OK_BUTTON_SIZE.Y));
			OK.TabIndex = 1;
			OK.Text = com.rational.rose.rte.wm.constants.DialogProperties.OK_BUTTON_TEXT;
			OK.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			OK.Click += new System.EventHandler(this.onOKClicked);
			
			this.AcceptButton = OK;
			//
			// Cancel
			//
			CancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			CancelButton.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.CANCEL_BUTTON_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.CANCEL_BUTTON_LOCATION.Y);
			CancelButton.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.CANCEL_BUTTON_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.CANCEL_BUTTON_SIZE.Y));
			CancelButton.TabIndex = 2;
			CancelButton.Text = com.rational.rose.rte.wm.constants.DialogProperties.CANCEL_BUTTON_TEXT;
			CancelButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			CancelButton.Click += new System.EventHandler(this.onCancelClicked);
			base.CancelButton = CancelButton;
			//
			// Help
			//
			HelpButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			HelpButton.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.HELP_BUTTON_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.HELP_BUTTON_LOCATION.Y);
			HelpButton.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.HELP_BUTTON_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.HELP_BUTTON_SIZE.Y));
			HelpButton.TabIndex = 3;
			HelpButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			HelpButton.Text = com.rational.rose.rte.wm.constants.DialogProperties.HELP_BUTTON_TEXT;
			HelpButton.Click += new System.EventHandler(this.onHelp0Clicked);
			//
			// General
			//
General.BackColor = System.Drawing.SystemColors.ControlLight;
			General.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.GENERAL_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.GENERAL_LOCATION.Y);
			General.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.GENERAL_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.GENERAL_SIZE.Y));
			General.TabIndex = 0;
			General.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			General.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.GENERAL_TAB_TITLE;
			//
			// columnHeader8
			//
			AttributeVAlueHenader.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.VALUE_HEADER;
			AttributeVAlueHenader.Width = com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.ATTRVALUE_HEADER_WIDTH;
			// columnHeader7
			//
			AttrubiteHeader.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.ATTRIBUTE_HEADER;
			AttrubiteHeader.Width = com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.ATTR_HEADER_WIDTH;
			//
			// GeneralListView
			//
			GeneralListView.AutoArrange = false;
			GeneralListView.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.GENERAL_LISTVIEW_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.GENERAL_LISTVIEW_LOCATION.Y);
			GeneralListView.Size = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.GENERAL_LISTVIEW_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.UserPreferencesPropertySheet.GENERAL_LISTVIEW_SIZE.Y));
			GeneralListView.TabIndex = 0;
			GeneralListView.View = System.Windows.Forms.View.Details;
			GeneralListView.GridLines = true;
			GeneralListView.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			GeneralListView.Columns.Clear();
			GeneralListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				AttrubiteHeader,
					AttributeVAlueHenader});
			
			GeneralListView.AllowDrop = true;
			GeneralListView.AllowColumnReorder = true;
			GeneralListView.MultiSelect = false;
			GeneralListView.FullRowSelect = true;
			GeneralListView.Click += new System.EventHandler(this.onGeneralViewClicked);
			GeneralListView.DoubleClick += new System.EventHandler(this.onGeneralViewDoubleClicked);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.HelpButton, this.CancelButton, this.OK, this.tabControl1});
			//
			// tabControl1
			//
			this.tabControl1.Controls.Clear();
			this.tabControl1.Controls.AddRange(new System.Windows.Forms.Control[] {this.General});
			//
			// General
			//
			this.General.Controls.Clear();
			this.General.Controls.AddRange(new System.Windows.Forms.Control[] {this.GeneralListView});
			this.ResumeLayout(false);
			HelpRequested += new System.Windows.Forms.HelpEventHandler(UserPreferencesPropertySheet_HelpRequested);
		}
		
		/// <summary>
		/// Every tag name counts as a default tag here.
		/// </summary>
		protected internal virtual bool isDefaultTag(System.String tagName)
		{
			return true;
		}

		private void  onCancelClicked(System.Object source, System.EventArgs event_Renamed)
		{
			this.Dispose();
		}

		private void  onHelp0Clicked(System.Object source, System.EventArgs event_Renamed)
		{
			com.rational.rose.rte.wm.persistantStorage.IWmPersistantStorageFacade persistantStorageFacade = WebModelerFactory.Instance.PersistantStorageFacade;
			// Opens the storage facade's help file at the user preference topic, with this form's
			// window handle as owner.
			Win32Api.User32.WinHelp(this.Handle.ToInt32(), persistantStorageFacade.HelpFile, Win32Api.Windows.HELP_CONTEXT, com.rational.rose.rte.wm.constants.DialogProperties.HelpTopics.USER_PREFERENCE_DIALOG);
		}
		protected internal virtual void  onGeneralViewClicked(System.Object source, System.EventArgs event_Renamed)
		{
		}

		protected internal virtual void  onGeneralViewDoubleClicked(System.Object source, System.EventArgs event_Renamed)
		{
			System.Windows.Forms.ListViewItem selectedItem = SelectedAttribute;
			if (selectedItem != null)
			{
				displayItemSpecSheet(selectedItem);
				int index = selectedItem.Index;
				System.String key = selectedItem.Text;
				System.String newItemValue = selectedItem.SubItems[1].Text;
				
				// Only rows backed by an OPTIONS entry whose value is exactly "0" or "1" are
				// translated. The digit indexes the allowed values, so "1" shows the localized
				// text of the second allowed value while "1" itself is stored in the working set.
				if (index >= 0 && index < com.rational.rose.rte.wm.constants.DialogProperties.UserPreferences.OPTIONS.Length && (newItemValue.CompareTo("0") == 0 || newItemValue.CompareTo("1") == 0))
				{
					int indexOf = System.Int32.Parse(newItemValue);
					System.String[] availablePermissions = m_persistantStorageFacade.getAllowedValuesForUserPreferences(com.rational.rose.rte.wm.constants.DialogProperties.UserPreferences.OPTIONS[index]);
					com.rational.rose.rte.common.localization.ILocalizationFacade localizeFacade = WebModelerFactory.Instance.LocalizationFacade;
					selectedItem.SubItems[1].Text = localizeFacade.getLocalizedMessage(availablePermissions[indexOf]);
					m_modifiedKeyValues.Attributes.setValueAtIndex(index, newItemValue);
				}
			}
		}

		protected internal virtual void  onOKClicked(System.Object source, System.EventArgs event_Renamed)
		{
			int propertiesCount;
			com.rational.rose.rte.common.utility.IPropertyContainer propertyContainer = m_modifiedKeyValues.Attributes;
			propertiesCount = propertyContainer.Keys.Length;
			System.String[] keys = propertyContainer.Keys;
			System.String[] values = propertyContainer.Values;
			// Values are matched to the original specification by position alone, relying on
			// populateData having filled both in the same order. Empty values are skipped, so they
			// never overwrite an existing entry.
			for (int i = 0; i < propertiesCount; i++)
			{
				if (values[i].CompareTo("") != 0)
				{
					m_keyValues.Attributes.setValueAtIndex(i, values[i]);
				}
			}
			this.Dispose();
		}

		protected internal virtual void  populateData()
		{
			com.rational.rose.rte.common.utility.IPropertyContainer propertyContainer = m_keyValues.Attributes;
			addAttributesWithValue(propertyContainer.Keys, propertyContainer.Values);
		}

		public virtual void  setHeaderTitle()
		{
			this.Text = getHeaderTitle();
		}
		private void  UserPreferencesPropertySheet_HelpRequested(System.Object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			onHelp0Clicked(sender, hlpevent);
			// Marks the F1 request as handled so it is not passed on to a parent control.
			hlpevent.Handled = true;
		}
		
		
		protected internal virtual System.Windows.Forms.ListViewItem SelectedAttribute 
		{
			get 
			{
				// MultiSelect is off, so at most one item is selected. The first one is returned,
				// or null when nothing is selected.
				System.Windows.Forms.ListViewItem[] selectedItems = new System.Windows.Forms.ListViewItem[this.GeneralListView.SelectedItems.Count];
				this.GeneralListView.SelectedItems.CopyTo( selectedItems, 0 );
				if ( selectedItems.Length > 0 ) 
				{
					return selectedItems[0];
				}
				return null;
			}
		}
	}
}
