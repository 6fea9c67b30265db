/*
 * A Windows Forms dialog that lets the user edit two ordered key/value lists: attributes on a
 * General tab and options on an RTE option tab. Both lists are seeded from an
 * ISinglePagePropertySpecification. populateData merges the virtual default keys with the incoming
 * pairs, then fills each list view and the working copy m_modifiedKeyValues row by row. Every
 * later edit changes the list row and the working-copy entry at the same index, so the two must
 * stay aligned. OK rebuilds the caller's specification from the working copy and disposes the
 * form, while Cancel only disposes it.
 */
namespace com.rational.rose.rte.wm.interaction.dublin
{
	using System;
	using com.rational.rose.rte.common.utility;
	using com.rational.rose.rte.common.constants;
	using com.rational.rose.rte.wm.constants;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Derived dialogs customise this class by overriding DefaultAttributes, DefaultRTEOptions,
	/// getHeaderTitle, isDefaultAttributeTag and the tab help hooks. The base versions give empty
	/// key lists, an empty title, false, and help only for the RTE option tab.
	/// </summary>
	public class PropertySheetOneTabPageWithRTEOpt : System.Windows.Forms.Form
	{
		/// <summary>
		/// Disposed in Dispose when disposing is true.
		/// </summary>
		internal System.ComponentModel.Container components;
		internal System.Windows.Forms.TabControl tabControl1;
		internal System.Windows.Forms.Button OK;
		internal System.Windows.Forms.Button cancelButton;
		internal System.Windows.Forms.Button HelpButton;
		internal System.Windows.Forms.TabPage General;
		internal System.Windows.Forms.TabPage RTEOption;
		internal System.Windows.Forms.ColumnHeader AttributeVAlueHenader;
		internal System.Windows.Forms.ColumnHeader AttrubiteHeader;
		internal System.Windows.Forms.ListView GeneralListView;
		internal System.Windows.Forms.ListView RTEOptionView;
		internal System.Windows.Forms.ColumnHeader RTEOptionHeader1;
		internal System.Windows.Forms.ColumnHeader RTEOptionHeader2;
		internal System.Windows.Forms.ContextMenu attributeContextMenu;
		internal System.Windows.Forms.MenuItem insertAttribute;
		/// <summary>
		/// Enabled or disabled by onGeneralViewClicked depending on the current selection.
		/// </summary>
		internal System.Windows.Forms.MenuItem deleteAttribute_Renamed_Field;
		/// <summary>	This protected class variable holds the values pertaining to the
		/// the various attributes settings.
		/// </summary>
		protected internal ISinglePagePropertySpecification m_keyValues;
		/// <summary>	This class variable holds the modified values.
		/// 	
		/// </summary>
		protected internal SinglePagePropertySpecification m_modifiedKeyValues;
		
		/// <summary>	This class variable holds the name of the element for
		/// this property dialog.
		/// </summary>
		protected internal string m_name;

		/// <summary>
		/// Must run before InitializeComponent and populateData, because populateData writes rows
		/// into m_modifiedKeyValues through addAttributeAt and addRTEOptionAt.
		/// </summary>
		private void  InitBlock()
		{
			components = new System.ComponentModel.Container();
			m_modifiedKeyValues = new SinglePagePropertySpecification();
			m_name = "";
		}

		// default attributes and RTE options
		// may be overriden by the derived classes
		// to specify the default attributes
		public virtual string[] DefaultAttributes
		{
			get
			{
				// With no default keys, populateData shows only the keys already present in the
				// incoming specification.
				return new string[0];
			}
			
		}
		
		/// <summary>	Override this method in the derived class
		/// to specify the internal RTE options to be exposed.
		/// </summary>
		public virtual string[] DefaultRTEOptions
		{
			get
			{
				return new string[0];
			}
			
		}
		
		/// <summary>	Convenience method for getting selected attribute
		/// from the list.
		/// </summary>
		private ListViewItem SelectedAttribute
		{
			get
			{
				// MultiSelect is false, so the copy holds zero or one item. Callers must handle
				// the null returned when nothing is selected.
				ListViewItem[] items = new ListViewItem[GeneralListView.SelectedItems.Count];
				GeneralListView.SelectedItems.CopyTo(items, 0);
				
				if (items.Length > 0)
				{
					// at most 1 selected item
					return items[0];
				}
				else
				{
					return null;
				}
			}
			
		}
		
		/// <summary>	Convenience method for getting selected RTE Option from the list.</summary>
		private ListViewItem SelectedRTEOption
		{
			get
			{
				ListViewItem[] items = new ListViewItem[RTEOptionView.SelectedItems.Count];
				RTEOptionView.SelectedItems.CopyTo(items, 0);
				
				if (items.Length > 0)
				{
					// at most 1 selected item
					return items[0];
				}
				else
				{
					return null;
				}
			}
			
		}
		
		/// <summary>	Constructor with the 
		/// property specification to display the property sheet.
		/// </summary>
		public PropertySheetOneTabPageWithRTEOpt(IPropertySpecification propertySpec, com.rational.rose.rte.wm.constants.Platform platform, string name) : this(propertySpec, platform)
		{
			m_name = name;
			// The chained constructor already set the title inside InitializeComponent while
			// m_name was still empty. Setting it again lets an override of getHeaderTitle that
			// reads m_name see the name.
			setHeaderTitle();
		}
		
		/// <summary>
		/// Incremented by addAttributeAt and decremented by deleteAttribute, so it follows the
		/// number of General rows. addAttribute uses it both for the generated name and for the
		/// insert position.
		/// </summary>
		protected internal int m_attributeCount = 0;
		
		private ListViewItem m_dragEnterObject = null;
		/// <summary>This class variable holds the platform.</summary>
		protected internal com.rational.rose.rte.wm.constants.Platform m_platform = null;

		public PropertySheetOneTabPageWithRTEOpt(IPropertySpecification propertySpec, com.rational.rose.rte.wm.constants.Platform platform)
		{
			
			// The order matters: containers first, then controls, then data. populateData and the
			// Default* properties are virtual, so derived overrides run here, before any derived
			// constructor body.
			InitBlock();
			
			InitializeComponent();
			
			// Throws InvalidCastException if the specification passed in does not implement
			// ISinglePagePropertySpecification.
			m_keyValues = ((ISinglePagePropertySpecification) propertySpec);
			m_platform = platform;
			
			populateData();
		}
		
		/// <summary> Clean up any resources being used.
		/// 
		/// </summary>
		protected override void  Dispose(bool disposing)
		{
			base.Dispose(true);
			if (disposing && !(components == null))
			{
				components.Dispose();
			}
		}
		
		/// <summary> This method is called from the constructor to
		/// load the menu.
		/// 
		/// </summary>
		private void  InitializeComponent()
		{
			tabControl1 = new System.Windows.Forms.TabControl();
			OK = new System.Windows.Forms.Button();
			cancelButton = new System.Windows.Forms.Button();
			HelpButton = new System.Windows.Forms.Button();
			General = new System.Windows.Forms.TabPage();
			RTEOption = new System.Windows.Forms.TabPage();
			AttributeVAlueHenader = new System.Windows.Forms.ColumnHeader();
			AttrubiteHeader = new System.Windows.Forms.ColumnHeader();
			GeneralListView = new System.Windows.Forms.ListView();
			RTEOptionView = new System.Windows.Forms.ListView();
			RTEOptionHeader1 = new System.Windows.Forms.ColumnHeader();
			RTEOptionHeader2 = new System.Windows.Forms.ColumnHeader();
			attributeContextMenu = new System.Windows.Forms.ContextMenu();
			insertAttribute = new System.Windows.Forms.MenuItem(com.rational.rose.rte.wm.constants.DialogProperties.WMMENUITEM_INSERT);
			deleteAttribute_Renamed_Field = new System.Windows.Forms.MenuItem(com.rational.rose.rte.wm.constants.DialogProperties.WMMENUITEM_DELETE);
			this.SuspendLayout();
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			setHeaderTitle();
			this.AutoScaleBaseSize = new System.Drawing.Size(new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.AUTOSCALE_BASE_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.AUTOSCALE_BASE_SIZE.Y));
			this.ClientSize = new System.Drawing.Size(com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.CLIENT_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.CLIENT_SIZE.Y);
			this.ShowInTaskbar = false;
			tabControl1.ItemSize = new System.Drawing.Size(0, 18);
			tabControl1.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.TABCONTROL1_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.TABCONTROL1_LOCATION.Y);
			tabControl1.Size = new System.Drawing.Size(com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.TABCONTROL1_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.TABCONTROL1_SIZE.Y);
			tabControl1.TabIndex = 0;
			tabControl1.SelectedIndex = 1;
			tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			
			OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			OK.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.OK_BUTTON_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.OK_BUTTON_LOCATION.Y);
			OK.Size = new System.Drawing.Size(com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.OK_BUTTON_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.OK_BUTTON_SIZE.Y);
			OK.TabIndex = 1;
			OK.Text = com.rational.rose.rte.wm.constants.DialogProperties.OK_BUTTON_TEXT;
			OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			OK.Click += new System.EventHandler(onOKClicked);
			this.AcceptButton = OK;
			cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			cancelButton.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.CANCEL_BUTTON_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.CANCEL_BUTTON_LOCATION.Y);
			cancelButton.Size = new System.Drawing.Size(com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.CANCEL_BUTTON_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.CANCEL_BUTTON_SIZE.Y);
			cancelButton.TabIndex = 2;
			cancelButton.Text = com.rational.rose.rte.wm.constants.DialogProperties.CANCEL_BUTTON_TEXT;
			cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			cancelButton.Click += new System.EventHandler(onCancelClicked);
			this.CancelButton = cancelButton;
			
			HelpButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			HelpButton.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.HELP_BUTTON_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.HELP_BUTTON_LOCATION.Y);
			HelpButton.Size = new System.Drawing.Size(com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.HELP_BUTTON_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.HELP_BUTTON_SIZE.Y);
			HelpButton.TabIndex = 3;
			HelpButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			HelpButton.Text = com.rational.rose.rte.wm.constants.DialogProperties.HELP_BUTTON_TEXT;
			HelpButton.Click += new System.EventHandler(onHelpClicked);
			
			General.BackColor = System.Drawing.SystemColors.ControlLight;
			General.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.GENERAL_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.GENERAL_LOCATION.Y);
			General.Size = new System.Drawing.Size(com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.GENERAL_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.GENERAL_SIZE.Y);
			General.TabIndex = 0;
			General.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			
			General.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.GENERAL_TAB_TITLE;
			
			AttributeVAlueHenader.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.VALUE_HEADER;
			AttributeVAlueHenader.Width = com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.ATTRVALUE_HEADER_WIDTH;
			AttrubiteHeader.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.ATTRIBUTE_HEADER;
			AttrubiteHeader.Width = com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.ATTR_HEADER_WIDTH;
			GeneralListView.AutoArrange = false;
			
			GeneralListView.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.GENERAL_LISTVIEW_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.GENERAL_LISTVIEW_LOCATION.Y);
			GeneralListView.Size = new System.Drawing.Size(com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.GENERAL_LISTVIEW_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.GENERAL_LISTVIEW_SIZE.Y);
			GeneralListView.TabIndex = 0;
			GeneralListView.View = System.Windows.Forms.View.Details;
			GeneralListView.GridLines = true;
			GeneralListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			
			GeneralListView.Columns.Clear();
			GeneralListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]{AttrubiteHeader, AttributeVAlueHenader});
			
			GeneralListView.ContextMenu = attributeContextMenu;
			
			attributeContextMenu.MenuItems.Add(insertAttribute);
			attributeContextMenu.MenuItems.Add(deleteAttribute_Renamed_Field);
			
			GeneralListView.AllowDrop = true;
			GeneralListView.AllowColumnReorder = true;
			GeneralListView.MultiSelect = false;
			GeneralListView.FullRowSelect = true;
			GeneralListView.GotFocus += new System.EventHandler(onGotFocused);
			GeneralListView.DragLeave += new System.EventHandler(onDragLeave);
			GeneralListView.Click += new System.EventHandler(onGeneralViewClicked);
			GeneralListView.DoubleClick += new System.EventHandler(onGeneralViewDoubleClicked);
			GeneralListView.DragDrop += new System.Windows.Forms.DragEventHandler(onDragDrop);
			GeneralListView.DragEnter += new System.Windows.Forms.DragEventHandler(onDragEnter);
			insertAttribute.Click += new System.EventHandler(onInsertAttributeClicked);
			deleteAttribute_Renamed_Field.Click += new System.EventHandler(onDeleteAttributeClicked);
			GeneralListView.DragEnter += new System.Windows.Forms.DragEventHandler(control_DragEnter);
			
			RTEOptionHeader1.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.RTE_OPTION_HEADER1;
			RTEOptionHeader1.Width = com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.RTEOPT_HEADER1_WIDTH;
			RTEOptionHeader2.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.RTE_OPTION_HEADER2;
			RTEOptionHeader2.Width = com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.RTEOPT_HEADER2_WIDTH;
			
			RTEOption.BackColor = System.Drawing.SystemColors.ControlLight;
			RTEOption.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.RTEOPT_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.RTEOPT_LOCATION.Y);
			RTEOption.Size = new System.Drawing.Size(com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.RTEOPT_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.RTEOPT_SIZE.Y);
			RTEOption.TabIndex = 1;
			RTEOption.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			
			RTEOption.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.RTE_OPTION_TAB_TITLE;
			
			RTEOptionView.AutoArrange = false;
			RTEOptionView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			RTEOptionView.BackColor = System.Drawing.Color.White;
			
			RTEOptionView.Location = new System.Drawing.Point(com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.RTEOPTVIEW_LOCATION.X, com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.RTEOPTVIEW_LOCATION.Y);
			RTEOptionView.Size = new System.Drawing.Size(com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.RTEOPTVIEW_SIZE.X, com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetOneTabRTE.RTEOPTVIEW_SIZE.Y);
			RTEOptionView.TabIndex = 0;
			RTEOptionView.MultiSelect = false;
			RTEOptionView.FullRowSelect = true;
			
			RTEOptionView.View = System.Windows.Forms.View.Details;
			RTEOptionView.GridLines = true;
			
			RTEOptionView.Columns.Clear();
			RTEOptionView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]{RTEOptionHeader1, RTEOptionHeader2});
			
			RTEOptionView.DoubleClick += new System.EventHandler(onRTEOptionViewDoubleClicked);
			
			this.Controls.AddRange(new System.Windows.Forms.Control[]{HelpButton, cancelButton, OK, tabControl1});
			
			tabControl1.Controls.Clear();
			tabControl1.Controls.AddRange(new System.Windows.Forms.Control[]{General, RTEOption});
			
			General.Controls.Clear();
			General.Controls.AddRange(new System.Windows.Forms.Control[]{GeneralListView});
			
			RTEOption.Controls.Clear();
			RTEOption.Controls.AddRange(new System.Windows.Forms.Control[]{RTEOptionView});
			this.ResumeLayout(false);
			
			this.HelpRequested += new HelpEventHandler(PropertySheetOneTabPageWithRTEOpt_HelpRequested);
		}
		
		/// <summary> Add an attribute with blank values</summary>
		private void  addAttribute()
		{
			// The name comes from the count plus one and is inserted at the current count, i.e.
			// after the last row. For example, with 3 rows the new row is "Attribute_4" at index
			// 3, with an empty value.
			int nextAttribute = m_attributeCount + 1;
			string key = "Attribute_" + nextAttribute.ToString();
			string value_Renamed = "";
			
			addAttributeAt(key, value_Renamed, m_attributeCount);
		}

		/// <summary> Add an attribute at the specified index</summary>
		private void  addAttributeAt(string key, string value_Renamed, int index)
		{
			// The key becomes the row text and the value becomes SubItems[1], which every other
			// method reads as the value column. The same index is used in the working copy,
			// because later edits locate entries by ListViewItem.Index.
			ListViewItem newItem = GeneralListView.Items.Insert(index, key, 0);
			ListViewItem.ListViewSubItemCollection subItemCollection = newItem.SubItems;
			subItemCollection.AddRange(new string[]{value_Renamed});
			
			m_modifiedKeyValues.Attributes.addValueAtIndex(key, value_Renamed, index);
			
			newItem.Focused = true;
			newItem.Selected = true;
			
			m_attributeCount++;
		}
		
		protected internal virtual void  addAttributesWithoutValue(string[] attributes)
		{
			// Appends after the existing rows in array order. Each call through addAttributeAt
			// also bumps m_attributeCount.
			int nextIndex = GeneralListView.Items.Count;
			for (int i = 0; i < attributes.Length; i++)
			{
				string attributeName = attributes[i];
				string value_Renamed = "";
				
				addAttributeAt(attributeName, value_Renamed, nextIndex);
				nextIndex++;
			}
		}
		
		/// <summary>
		/// values is indexed in step with attributes, so it must be at least as long or an
		/// IndexOutOfRangeException is thrown.
		/// </summary>
		protected internal virtual void  addAttributesWithValue(string[] attributes, string[] values)
		{
			int nextIndex = GeneralListView.Items.Count;
			for (int i = 0; i < attributes.Length; i++)
			{
				string attributeName = attributes[i];
				string value_Renamed = values[i];
				
				addAttributeAt(attributeName, value_Renamed, nextIndex);
				nextIndex++;
			}
		}

		/// <summary> Add an RTE option at the specified index</summary>
		private void  addRTEOptionAt(string key, string value_Renamed, int index)
		{
			// Same row and working-copy pairing as addAttributeAt, but m_attributeCount is not
			// touched because it counts attributes only.
			ListViewItem newItem = RTEOptionView.Items.Insert(index, key, 0);
			ListViewItem.ListViewSubItemCollection subItemCollection = newItem.SubItems;
			subItemCollection.AddRange(new string[]{value_Renamed});
			
			m_modifiedKeyValues.RTEOptions.addValueAtIndex(key, value_Renamed, index);
			
			newItem.Focused = true;
			newItem.Selected = true;
		}
		
		protected internal virtual void  addRTEOptionsWithValue(string[] options, string[] values)
		{
			int nextIndex = RTEOptionView.Items.Count;
			for (int i = 0; i < options.Length; i++)
			{
				string optionName = options[i];
				string value_Renamed = values[i];
				
				addRTEOptionAt(optionName, value_Renamed, nextIndex);
				nextIndex++;
			}
		}

		/// <summary> Deletes selected attribute</summary>
		private void  deleteAttribute()
		{
			// Does nothing when no row is selected. Otherwise it removes the row and the
			// working-copy entry at the same index, then selects the row that took its place. If
			// the last row was removed, it selects the new last row instead.
			ListViewItem currentItem = SelectedAttribute;
			
			if (currentItem != null)
			{
				int index = currentItem.Index;
				// remove from gui
				GeneralListView.Items.RemoveAt(index);
				
				// remove from the key value container
				m_modifiedKeyValues.Attributes.removeValueAtIndex(index);
				
				// highlight a new selection
				int numberOfAttributes = GeneralListView.Items.Count;
				
				if (numberOfAttributes == 0)
				{
					m_attributeCount--;
					return ;
				}
				
				// For example, with 3 rows, deleting index 2 leaves 2 rows, so index equals the
				// count and row 1 is selected. Deleting index 0 selects the former row 1, now at
				// index 0.
				if (index == numberOfAttributes)
				{
					index = index - 1;
				}
				
				ListViewItem nextItem = GeneralListView.Items[index];
				nextItem.Focused = true;
				nextItem.Selected = true;
				
				m_attributeCount--;
				return ;
			}
		}
		
		/// <summary>	Method for displaying the item specification sheet when
		/// item is clicked on the general tab 
		/// The item could be attribute settings or individual
		/// platform spec.
		/// </summary>
		protected internal virtual void  displayItemSpecSheet(ListViewItem selectedItem, bool isDefault)
		{
			// The two-element array is handed to the modal sheet, and the row is rewritten from it
			// after ShowDialog returns. This method does not update m_modifiedKeyValues;
			// onGeneralViewDoubleClicked does that afterwards.
			string[] keyValue = new string[]{selectedItem.Text, selectedItem.SubItems[1].Text};
			
			AttributeSpecSheet dialog = new AttributeSpecSheet(keyValue, isDefault);
			dialog.ShowDialog();
			selectedItem.Text = keyValue[0];
			selectedItem.SubItems[1].Text = keyValue[1];
		}
		
		/// <summary>	Method for displaying the item specification sheet when
		/// item is clicked on the generation option tab 
		/// The item are the RTE options.
		/// </summary>
		private void  displayRTEOptionSpecSheet(ListViewItem selectedItem)
		{
			string[] keyValue = new string[]{selectedItem.Text, selectedItem.SubItems[1].Text};
			Form dialog = null;
			
			// The sheet is chosen by a case-insensitive match on the option name. One name gets a
			// choice sheet with two fixed options, another gets three options, and "File Name"
			// gets a free-text sheet.
			if (keyValue[0].ToUpper().Equals("RTE synchronization".ToUpper()))
			{
				string[] options = new string[2];
				for (int i = 0; i < 2; i++)
					options[i] = com.rational.rose.rte.wm.constants.WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION[i];
				dialog = new RTEOptionSpecSheet(keyValue, options);
			}
			else if (keyValue[0].ToUpper().Equals("Resolve relative paths dynamically".ToUpper()))
			{
				string[] options = new string[3];
				for (int i = 0; i < 3; i++)
					options[i] = com.rational.rose.rte.wm.constants.WebModelerAddin.RTEOptions.RESOLVE_PATH_OPTION[i];
				dialog = new RTEOptionSpecSheet(keyValue, options);
			}
			else if (keyValue[0].ToUpper().Equals("File Name".ToUpper()))
			{
				dialog = new AttributeSpecSheet(keyValue, true);
			}
			// For any other option name no dialog is shown and the row stays as it was.
			if (dialog == null)
			{
				return ;
			}
			dialog.ShowDialog();
			
			selectedItem.Text = keyValue[0];
			selectedItem.SubItems[1].Text = keyValue[1];
		}
		
		/// <summary>	Get the header title. This is used as the header title for the
		/// attribute spec sheet.
		/// </summary>
		public virtual string getHeaderTitle()
		{
			// The base dialog shows an empty caption.
			return "";
		}

		/// <summary> Returns true if the attribute is one of the default attribute tags</summary>
		protected internal virtual bool isDefaultAttributeTag(string attributeName)
		{
			// The base returns false, so every attribute can be deleted and edits open the sheet
			// in non-default mode.
			return false;
		}

		/// <summary> Handles events for the cancel button.</summary>
		private void  onCancelClicked(System.Object source, System.EventArgs event_Renamed)
		{
			// Closes without copying anything back, so the caller's specification keeps its
			// original values.
			Dispose();
		}

		/// <summary> Handles events for the delete attribute menu</summary>
		private void  onDeleteAttributeClicked(System.Object source, System.EventArgs event_Renamed)
		{
			deleteAttribute();
		}

		/// <summary> Handles events when an item is drag and drop</summary>
		private void  onDragDrop(System.Object source, System.Windows.Forms.DragEventArgs event_Renamed)
		{
			// Only writes the selected attribute's name to the console; rows are not reordered.
			ListViewItem extraObject = SelectedAttribute;
			if (extraObject == null)
			{
				return ;
			}
			string extra_selected = extraObject.Text;
			System.Console.Out.WriteLine(extra_selected);
		}

		/// <summary> Handles events when an item is dragged and entered</summary>
		private void  onDragEnter(System.Object source, System.Windows.Forms.DragEventArgs event_Renamed)
		{
			m_dragEnterObject = SelectedAttribute;
		}

		/// <summary> Handles events when an item was dragged and left</summary>
		private void  onDragLeave(System.Object source, System.EventArgs event_Renamed)
		{
			ListViewItem tmpItem = SelectedAttribute;
			if (tmpItem == null)
			{
				return ;
			}
			string tempString = tmpItem.Text;
			System.Console.Out.WriteLine(tempString);
		}

		/// <summary> Handles events when the mouse clicked on the general list view</summary>
		private void  onGeneralViewClicked(System.Object source, System.EventArgs event_Renamed)
		{
			// Insert stays enabled in both branches. Delete is disabled when nothing is selected
			// or when the selected key is a default tag, so default attributes cannot be removed
			// through the menu.
			ListViewItem[] items = new ListViewItem[GeneralListView.SelectedItems.Count];
			GeneralListView.SelectedItems.CopyTo(items, 0);
			
			if (items.Length > 0)
			{
				string item_name = items[0].Text;
				if (isDefaultAttributeTag(item_name))
				{
					deleteAttribute_Renamed_Field.Enabled = false;
				}
				else
				{
					deleteAttribute_Renamed_Field.Enabled = true;
				}
				insertAttribute.Enabled = true;
			}
			else
			{
				insertAttribute.Enabled = true;
				
				deleteAttribute_Renamed_Field.Enabled = false;
			}
		}

		/// <summary> Handles events when the mouse is double clicked on the general list view</summary>
		private void  onGeneralViewDoubleClicked(System.Object source, System.EventArgs event_Renamed)
		{
			ListViewItem item = SelectedAttribute;
			
			if (item != null)
			{
				bool isDefault = false;
				// The flag is passed to the attribute sheet so it can treat default tags
				// differently from user-added ones.
				if (isDefaultAttributeTag(item.Text))
				{
					isDefault = true;
				}
				displayItemSpecSheet(item, isDefault);
				
				// update the key value
				int index = item.Index;
				string key = item.Text;
				string value_Renamed = item.SubItems[1].Text;
				m_modifiedKeyValues.Attributes.setKeyAtIndex(index, key);
				m_modifiedKeyValues.Attributes.setValueAtIndex(index, value_Renamed);
			}
		}

		/// <summary> Handles events when the control gained focus</summary>
		private void  onGotFocused(System.Object source, System.EventArgs event_Renamed)
		{
			base.OnGotFocus(event_Renamed);
		}

		/// <summary> Handles events for the help button.</summary>
		private void  onHelpClicked(System.Object source, System.EventArgs event_Renamed)
		{
			// Help is chosen by which tab page is currently visible. The help file path comes from
			// the persistent-storage facade of the WebModelerFactory singleton.
			com.rational.rose.rte.wm.persistantStorage.IWmPersistantStorageFacade facade = WebModelerFactory.Instance.PersistantStorageFacade;
			
			if (General.Visible)
			{
				onGeneralTabHelp(facade.HelpFile);
			}
			else if (RTEOption.Visible)
			{
				onRTEOptionTabHelp(facade.HelpFile);
			}
		}
		
		/// <summary>
		/// No help is shown for the General tab unless a derived class overrides this.
		/// </summary>
		protected internal virtual void  onGeneralTabHelp(string HelpFilePath)
		{
		}
		
		protected internal virtual void  onRTEOptionTabHelp(string HelpFilePath)
		{
			// Opens the WinHelp file at a fixed help context id, using the form's window handle as
			// owner.
			Win32Api.User32.WinHelp((int)Handle, HelpFilePath, Win32Api.Windows.HELP_CONTEXT, 702);
		}
		
		
		/// <summary> Handles events for the insert attribute menu.</summary>
		private void  onInsertAttributeClicked(System.Object source, System.EventArgs event_Renamed)
		{
			addAttribute();
		}

		/// <summary>	Handles events for the OK button.</summary>
		private void  onOKClicked(System.Object source, System.EventArgs event_Renamed)
		{
			// Clears the caller's attribute and option lists, then refills them in row order from
			// the working copy before closing. Attributes with an empty value are skipped. For
			// example, rows (A,"x") and (B,"") store only A, so an inserted attribute left blank
			// is dropped.
			int i;
			IPropertyContainer properties = m_modifiedKeyValues.Attributes;
			int valueLength = properties.Keys.Length;
			m_keyValues.Attributes.removeAll();
			string[] attributes = properties.Keys;
			string[] values = properties.Values;
			if (valueLength > 0)
			{
				for (i = 0; i < valueLength; i++)
				{
					// add values only if it is not ""
					if (values[i].CompareTo("") != 0)
						m_keyValues.Attributes.addValue(attributes[i], values[i]);
				}
			}
			
			properties = m_modifiedKeyValues.RTEOptions;
			valueLength = properties.Keys.Length;
			m_keyValues.RTEOptions.removeAll();
			
			attributes = properties.Keys;
			values = properties.Values;
			if (valueLength > 0)
			{
				// Unlike attributes, every RTE option is copied, including ones whose value is
				// empty.
				for (i = 0; i < valueLength; i++)
				{
					m_keyValues.RTEOptions.addValue(attributes[i], values[i]);
				}
			}
			
			Dispose();
		}

		/// <summary> Handles events when the mouse is double clicked on the RTE option view</summary>
		public virtual void  onRTEOptionViewDoubleClicked(System.Object source, System.EventArgs event_Renamed)
		{
			// After the sheet closes, only the value is written back to the working copy. The key
			// in m_modifiedKeyValues keeps the name it had when the row was added.
			ListViewItem item = SelectedRTEOption;
			
			if (item != null)
			{
				displayRTEOptionSpecSheet(item);
				
				// update the key value
				int index = item.Index;
				string value_Renamed = item.SubItems[1].Text;
				m_modifiedKeyValues.RTEOptions.setValueAtIndex(index, value_Renamed);
			}
		}

		/// <summary>	Populating the general tab with the specified attribute list.
		/// Populating the RTE Option tab with the specified attribute list.
		/// </summary>
		protected internal virtual void  populateData()
		{
			// Defaults fix the starting order. An incoming key that matches a default replaces
			// that default's value in place, and unmatched incoming keys are appended in their
			// incoming order. For example, defaults [Name, Title] and incoming (Title,"t"),
			// (Extra,"e") produce rows Name, then Title with "t", then Extra with "e".
			com.rational.rose.rte.common.utility.PropertyContainer defaultAttributesContainer = new com.rational.rose.rte.common.utility.PropertyContainer(DefaultAttributes);
			com.rational.rose.rte.common.utility.PropertyContainer defaultRTEOptionsContainer = new com.rational.rose.rte.common.utility.PropertyContainer(DefaultRTEOptions);
			
			// override original default values
			string key, value_Renamed;
			int index;
			
			for (int i = 0; i < m_keyValues.Attributes.Keys.Length; i++)
			{
				key = m_keyValues.Attributes.getKeyAtIndex(i);
				value_Renamed = m_keyValues.Attributes.getValueAtIndex(i);
				
				// check for default
				index = defaultAttributesContainer.getIndexOfKey(key);
				if (index >= 0)
				{
					defaultAttributesContainer.setValueAtIndex(index, value_Renamed);
				}
				else
				{
					// nondefault
					defaultAttributesContainer.addValue(key, value_Renamed);
				}
			}
			
			// populate	
			addAttributesWithValue(defaultAttributesContainer.Keys, defaultAttributesContainer.Values);
			
			// override original default RTE Option values
			for (int i = 0; i < m_keyValues.RTEOptions.Keys.Length; i++)
			{
				key = m_keyValues.RTEOptions.getKeyAtIndex(i);
				value_Renamed = m_keyValues.RTEOptions.getValueAtIndex(i);
				
				// check for default
				index = defaultRTEOptionsContainer.getIndexOfKey(key);
				if (index >= 0)
				{
					defaultRTEOptionsContainer.setValueAtIndex(index, value_Renamed);
				}
				else
				{
					// nondefault
					defaultRTEOptionsContainer.addValue(key, value_Renamed);
				}
			}
			
			// populate	
			addRTEOptionsWithValue(defaultRTEOptionsContainer.Keys, defaultRTEOptionsContainer.Values);
		}

		/// <summary>	Set the header title of the dialog.</summary>
		public virtual void  setHeaderTitle()
		{
			// Called from InitializeComponent and again from the three-argument constructor, so
			// getHeaderTitle runs once or twice per construction.
			this.Text = getHeaderTitle();
		}

		/// <summary> This method is used for internal test purposes only</summary>
		public static void  main(System.String[] args)
		{
			// Starts a message loop with a PropertySheetOneTabPage built from an empty
			// specification, not with this class.
			SinglePagePropertySpecification keyValues = new SinglePagePropertySpecification();
			System.Windows.Forms.Application.Run(new PropertySheetOneTabPage(keyValues));
		}
		
		private void  control_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
		{
			// This is the DragEnter handler that sets an effect. It accepts whatever effect the
			// drag source allows, so drops onto the General list are permitted.
			e.Effect = e.AllowedEffect;
		}

		private void PropertySheetOneTabPageWithRTEOpt_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			// F1 is routed to the same tab-based help as the Help button. Setting Handled stops
			// the request from being passed on to parent controls.
			onHelpClicked(sender, hlpevent);
			hlpevent.Handled = true;
		}
	}
}
