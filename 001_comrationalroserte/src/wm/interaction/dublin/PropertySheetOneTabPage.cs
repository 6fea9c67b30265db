/*
 * A Windows Forms dialog with a single tab holding a two-column list of attribute keys and values;
 * the user can insert, delete and edit rows, and the result is written back to the specification
 * the dialog was given. The constructor builds the controls, casts the given specification to the
 * single-page interface, and fills the list from DefaultAttributes merged with that
 * specification's attributes. Each edit is mirrored by row index into a separate working
 * container, m_modifiedKeyValues, so list rows and container entries must stay in the same order.
 * OK replaces the original attributes with the working copy's non-empty entries, and Cancel just
 * disposes the form. Subclasses supply defaults, title, help and name validation through the
 * virtual members.
 */
namespace com.rational.rose.rte.wm.interaction.dublin
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using com.rational.rose.rte.wm.interaction;
	using com.rational.rose.rte.wm.constants;
	
	public class PropertySheetOneTabPage : Form
	{
		/// <summary>
		/// Keys that populateData places first, in this order, ahead of any other keys from the
		/// specification; it is empty here, so a subclass overrides it to seed rows.
		/// </summary>
		public virtual System.String[] DefaultAttributes
		{
			get
			{
				return new System.String[0];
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
		internal System.Windows.Forms.ContextMenu attributeContextMenu;
		internal System.Windows.Forms.MenuItem insertAttribute;
		internal System.Windows.Forms.MenuItem deleteAttribute_Renamed_Field;
		/// <summary>
		/// Rows added through addAttributeAt minus rows deleted; addAttribute uses it both for the
		/// generated name and as the insertion index.
		/// </summary>
		protected internal int m_attributeCount = 0;
		protected internal ISinglePagePropertySpecification m_keyValues;
		/// <summary>
		/// Working copy kept in step with the list view; it reaches m_keyValues only when OK is
		/// accepted.
		/// </summary>
		protected internal SinglePagePropertySpecification m_modifiedKeyValues;
		private System.Windows.Forms.ListViewItem m_dragEnterObject = null;
		/// <summary>
		/// Copies the selection into an array and returns the first item, or null when nothing is
		/// selected; MultiSelect is false, so there is at most one.
		/// </summary>
		private System.Windows.Forms.ListViewItem SelectedAttribute
		{
			get
			{
				System.Windows.Forms.ListViewItem[] arrayWithSelectedItems = new System.Windows.Forms.ListViewItem[GeneralListView.SelectedItems.Count];
				GeneralListView.SelectedItems.CopyTo(arrayWithSelectedItems, 0);
				if (arrayWithSelectedItems.Length > 0)
				{
					return arrayWithSelectedItems[0];
				}
				return null;
			}
			
		}
		
		public PropertySheetOneTabPage(IPropertySpecification propertySpec)
		{
			InitBlock();
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// The cast throws InvalidCastException for a specification without the single-page
			// interface; it must run before populateData, which reads m_keyValues.
			m_keyValues = (ISinglePagePropertySpecification) propertySpec;
			populateData();
		}
		/// <summary>
		/// m_modifiedKeyValues must exist before populateData, because addAttributeAt writes into
		/// it.
		/// </summary>
		private void  InitBlock()
		{
			components = new System.ComponentModel.Container();
			tabControl1 = new System.Windows.Forms.TabControl();
			m_modifiedKeyValues = new SinglePagePropertySpecification();
		}
		/// <summary> Clean up any resources being used.</summary>
		protected override void  Dispose(bool disposing)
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
		private void  InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.OK = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.HelpButton = new System.Windows.Forms.Button();
			this.General = new System.Windows.Forms.TabPage();
			this.AttributeVAlueHenader = new System.Windows.Forms.ColumnHeader();
			this.AttrubiteHeader = new System.Windows.Forms.ColumnHeader();
			this.GeneralListView = new System.Windows.Forms.ListView();
			this.attributeContextMenu = new System.Windows.Forms.ContextMenu();
			this.insertAttribute = new System.Windows.Forms.MenuItem(com.rational.rose.rte.wm.constants.DialogProperties.WMMENUITEM_INSERT);
			this.deleteAttribute_Renamed_Field = new System.Windows.Forms.MenuItem(com.rational.rose.rte.wm.constants.DialogProperties.WMMENUITEM_DELETE);
			this.SuspendLayout();
			//
			// PropertySheetOneTabPage
			//
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			setHeaderTitle();
			this.AutoScaleBaseSize = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.PropertySheetOneTab.AUTOSCALE_BASE_SIZE.X, DialogProperties.PropertySheetOneTab.AUTOSCALE_BASE_SIZE.Y));
			this.ClientSize = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.PropertySheetOneTab.CLIENT_SIZE.X, DialogProperties.PropertySheetOneTab.CLIENT_SIZE.Y));
			this.ShowInTaskbar = false;
			//
			// tabControl1
			//
			this.tabControl1.ItemSize = new System.Drawing.Size(0, 18);
			this.tabControl1.Location = new System.Drawing.Point(DialogProperties.PropertySheetOneTab.TABCONTROL1_LOCATION.X, DialogProperties.PropertySheetOneTab.TABCONTROL1_LOCATION.Y);
			this.tabControl1.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.PropertySheetOneTab.TABCONTROL1_SIZE.X, DialogProperties.PropertySheetOneTab.TABCONTROL1_SIZE.Y));
			this.tabControl1.TabIndex = 0;
			this.tabControl1.SelectedIndex = 1;
			this.tabControl1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			//
			// OK
			//
			this.OK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.OK.Location = new System.Drawing.Point(DialogProperties.PropertySheetOneTab.OK_BUTTON_LOCATION.X, DialogProperties.PropertySheetOneTab.OK_BUTTON_LOCATION.Y);
			this.OK.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.PropertySheetOneTab.OK_BUTTON_SIZE.X, DialogProperties.PropertySheetOneTab.OK_BUTTON_SIZE.Y));
			this.OK.TabIndex = 1;
			this.OK.Text = com.rational.rose.rte.wm.constants.DialogProperties.OK_BUTTON_TEXT;
			this.OK.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.OK.Click += new System.EventHandler(this.onOKClicked);
			this.AcceptButton = this.OK;
			//
			// cancelButton
			//
			this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cancelButton.Location = new System.Drawing.Point(DialogProperties.PropertySheetOneTab.CANCEL_BUTTON_LOCATION.X, DialogProperties.PropertySheetOneTab.CANCEL_BUTTON_LOCATION.Y);
			this.cancelButton.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.PropertySheetOneTab.CANCEL_BUTTON_SIZE.X, DialogProperties.PropertySheetOneTab.CANCEL_BUTTON_SIZE.Y));
			this.cancelButton.TabIndex = 2;
			this.cancelButton.Text = com.rational.rose.rte.wm.constants.DialogProperties.CANCEL_BUTTON_TEXT;
			this.cancelButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.cancelButton.Click += new System.EventHandler(this.onCancelClicked);
			this.CancelButton = this.cancelButton;
			//
			// HelpButton
			//
			this.HelpButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.HelpButton.Location = new System.Drawing.Point(DialogProperties.PropertySheetOneTab.HELP_BUTTON_LOCATION.X, DialogProperties.PropertySheetOneTab.HELP_BUTTON_LOCATION.Y);
			this.HelpButton.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.PropertySheetOneTab.HELP_BUTTON_SIZE.X, DialogProperties.PropertySheetOneTab.HELP_BUTTON_SIZE.Y));
			this.HelpButton.TabIndex = 3;
			this.HelpButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.HelpButton.Text = com.rational.rose.rte.wm.constants.DialogProperties.HELP_BUTTON_TEXT;
			this.HelpButton.Click += new System.EventHandler(this.onHelpClicked);
			//
			// General
			//
			this.General.BackColor = System.Drawing.SystemColors.ControlLight;
			this.General.Location = new System.Drawing.Point(DialogProperties.PropertySheetOneTab.GENERAL_LOCATION.X, DialogProperties.PropertySheetOneTab.GENERAL_LOCATION.Y);
			this.General.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.PropertySheetOneTab.GENERAL_SIZE.X, DialogProperties.PropertySheetOneTab.GENERAL_SIZE.Y));
			this.General.TabIndex = 0;
			this.General.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.General.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.GENERAL_TAB_TITLE;
			this.AttributeVAlueHenader.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.VALUE_HEADER;
			this.AttributeVAlueHenader.Width = DialogProperties.PropertySheetOneTab.ATTRVALUE_HEADER_WIDTH;
			this.AttrubiteHeader.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.ATTRIBUTE_HEADER;
			this.AttrubiteHeader.Width = DialogProperties.PropertySheetOneTab.ATTR_HEADER_WIDTH;
			this.GeneralListView.AutoArrange = false;
			this.GeneralListView.Location = new System.Drawing.Point(DialogProperties.PropertySheetOneTab.GENERAL_LISTVIEW_LOCATION.X, DialogProperties.PropertySheetOneTab.GENERAL_LISTVIEW_LOCATION.Y);
			this.GeneralListView.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.PropertySheetOneTab.GENERAL_LISTVIEW_SIZE.X, DialogProperties.PropertySheetOneTab.GENERAL_LISTVIEW_SIZE.Y));
			this.GeneralListView.TabIndex = 0;
			this.GeneralListView.View = System.Windows.Forms.View.Details;
			this.GeneralListView.GridLines = true;
			this.GeneralListView.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.GeneralListView.Columns.Clear();
			this.GeneralListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]{
						this.AttrubiteHeader, 
						this.AttributeVAlueHenader});
			this.GeneralListView.ContextMenu = this.attributeContextMenu;
			this.attributeContextMenu.MenuItems.Add(this.insertAttribute);
			this.attributeContextMenu.MenuItems.Add(this.deleteAttribute_Renamed_Field);
			this.GeneralListView.AllowDrop = true;
			this.GeneralListView.AllowColumnReorder = true;
			this.GeneralListView.MultiSelect = false;
			this.GeneralListView.FullRowSelect = true;
			this.GeneralListView.GotFocus += new System.EventHandler(this.onGotFocused);
			this.GeneralListView.Click += new System.EventHandler(this.onGeneralViewClicked);
			this.GeneralListView.DoubleClick += new System.EventHandler(this.onGeneralViewDoubleClicked);
			this.insertAttribute.Click += new System.EventHandler(this.onInsertAttributeClicked);
			this.deleteAttribute_Renamed_Field.Click += new System.EventHandler(this.onDeleteAttributeClicked);
			this.GeneralListView.DragEnter += new System.Windows.Forms.DragEventHandler(this.onDragEnter);
			this.GeneralListView.DragLeave += new System.EventHandler(this.onDragLeave);
			this.GeneralListView.DragEnter += new System.Windows.Forms.DragEventHandler(this.control_DragEnter);
			this.GeneralListView.DragDrop += new System.Windows.Forms.DragEventHandler(this.onDragDrop);
			//
			// PropertySheetOneTabPage
			//
			this.Controls.AddRange(new System.Windows.Forms.Control[]{this.HelpButton, this.cancelButton, this.OK, this.tabControl1});
			this.tabControl1.Controls.Clear();
			this.tabControl1.Controls.AddRange(new System.Windows.Forms.Control[]{this.General});
			this.General.Controls.Clear();
			this.General.Controls.AddRange(new System.Windows.Forms.Control[]{this.GeneralListView});
			this.ResumeLayout(false);
			
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.PropertySheetOneTabPage_HelpRequested);
		}
		/// <summary>
		/// With three rows the counter is 4, so the key is "Attribute_4", inserted at index 3 with
		/// an empty value.
		/// </summary>
		private void  addAttribute()
		{
			int counter = m_attributeCount + 1;
			System.String key = "Attribute_" + counter.ToString();
			System.String value_Renamed = "";
			addAttributeAt(key, value_Renamed, m_attributeCount);
		}
		/// <summary>
		/// Inserts the row and its value cell, puts the same pair at the same index in the working
		/// container, then selects the new row.
		/// </summary>
		private void  addAttributeAt(System.String key, System.String value_Renamed, int index)
		{
			System.Windows.Forms.ListViewItem lvi = GeneralListView.Items.Insert(index, key, 0);
			lvi.SubItems.AddRange(new System.String[]{value_Renamed});
			m_modifiedKeyValues.Attributes.addValueAtIndex(key, value_Renamed, index);
			lvi.Focused = true;
			lvi.Selected = true;
			m_attributeCount++;
		}
		/// <summary>
		/// Appends each name with an empty value after the current last row, keeping the array
		/// order.
		/// </summary>
		protected internal virtual void  addAttributesWithoutValue(System.String[] attributes)
		{
			int currentindex = GeneralListView.Items.Count;
			for (int i = 0; i < attributes.Length; i++)
			{
				System.String attribute = attributes[i];
				System.String value_Renamed = "";
				addAttributeAt(attribute, value_Renamed, currentindex);
				currentindex++;
			}
		}
		/// <summary>
		/// values needs at least as many entries as attributes, or the loop throws
		/// IndexOutOfRangeException.
		/// </summary>
		protected internal virtual void  addAttributesWithValue(System.String[] attributes, System.String[] values)
		{
			int currentindex = GeneralListView.Items.Count;
			for (int i = 0; i < attributes.Length; i++)
			{
				System.String attribute = attributes[i];
				System.String value_Renamed = values[i];
				addAttributeAt(attribute, value_Renamed, currentindex);
				currentindex++;
			}
		}
		/// <summary>
		/// Removes the selected row and its working entry, then selects the row now at that index,
		/// or the previous one if the last row went; deleting index 2 of 3 rows selects index 1,
		/// and emptying the list selects nothing.
		/// </summary>
		private void  deleteAttribute()
		{
			System.Windows.Forms.ListViewItem lvi = SelectedAttribute;
			if (lvi != null)
			{
				int currentindex = lvi.Index;
				GeneralListView.Items.RemoveAt(currentindex);
				m_modifiedKeyValues.Attributes.removeValueAtIndex(currentindex);
				if (currentindex == GeneralListView.Items.Count)
				{
					currentindex--;
				}
				if (currentindex >= 0)
				{
					System.Windows.Forms.ListViewItem item = GeneralListView.Items[currentindex];
					item.Focused = true;
					item.Selected = true;
				}
				m_attributeCount--;
			}
		}
		/// <summary>
		/// Shows the edit sheet modally with a two-element key/value array, then copies whatever
		/// the array holds afterwards back into the row.
		/// </summary>
		protected internal virtual void  displayItemSpecSheet(System.Windows.Forms.ListViewItem selectedItem, bool isDefault)
		{
			System.String[] keyValuePair = new System.String[2];
			keyValuePair[0] = selectedItem.Text;
			keyValuePair[1] = selectedItem.SubItems[1].Text;
			AttributeSpecSheet itemSpecSheet = new AttributeSpecSheet(keyValuePair, isDefault);
			itemSpecSheet.ShowDialog();
			selectedItem.Text = keyValuePair[0];
			selectedItem.SubItems[1].Text = keyValuePair[1];
		}
		public virtual System.String getHeaderTitle()
		{
			return "";
		}
		/// <summary>
		/// Returning true disables Delete for that row and opens its edit sheet in default mode.
		/// </summary>
		protected internal virtual bool isDefaultAttributeTag(System.String attributeName)
		{
			return false;
		}
		private void  onCancelClicked(System.Object source, System.EventArgs event_Renamed)
		{
			//Get rid of the Selection Dialog
			Dispose();
		}
		private void  onDeleteAttributeClicked(System.Object source, System.EventArgs event_Renamed)
		{
			deleteAttribute();
		}
		/// <summary>
		/// Writes the selected row's key to the console.
		/// </summary>
		private void  onDragDrop(System.Object source, System.Windows.Forms.DragEventArgs event_Renamed)
		{
			System.Windows.Forms.ListViewItem selectedItem = SelectedAttribute;
			System.String text = selectedItem.Text;
			Console.Out.WriteLine(text.ToString());
		}
		private void  onDragEnter(System.Object source, System.Windows.Forms.DragEventArgs event_Renamed)
		{
			System.Windows.Forms.ListViewItem selectedItem = SelectedAttribute;
			
			m_dragEnterObject = selectedItem;
		}
		private void  onDragLeave(System.Object source, System.EventArgs event_Renamed)
		{
			System.Windows.Forms.ListViewItem selectedItem = SelectedAttribute;
			if (selectedItem != null)
			{
				System.String text = selectedItem.Text;
				Console.Out.WriteLine(text.ToString());
			}
		}
		/// <summary>
		/// Updates the context menu: Insert stays enabled, and Delete is enabled only when the
		/// selected row is not a default tag.
		/// </summary>
		private void  onGeneralViewClicked(System.Object source, System.EventArgs event_Renamed)
		{
			System.Windows.Forms.ListViewItem[] arrayWithSelectedItems = new System.Windows.Forms.ListViewItem[GeneralListView.SelectedItems.Count];
			GeneralListView.SelectedItems.CopyTo(arrayWithSelectedItems, 0);
			if (arrayWithSelectedItems.Length > 0)
			{
				System.String selectedAttributeTag = arrayWithSelectedItems[0].Text;
				if (isDefaultAttributeTag(selectedAttributeTag))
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
		/// <summary>
		/// After the sheet closes, the row's key and value, possibly changed, are stored at the
		/// same index in the working container.
		/// </summary>
		private void  onGeneralViewDoubleClicked(System.Object source, System.EventArgs event_Renamed)
		{
			
			System.Windows.Forms.ListViewItem selectedItem = SelectedAttribute;
			if (selectedItem != null)
			{
				bool isDefault = false;
				if (isDefaultAttributeTag(selectedItem.Text))
				{
					isDefault = true;
				}
				displayItemSpecSheet(selectedItem, isDefault);
				int index = selectedItem.Index;
				System.String attrKey = selectedItem.Text;
				System.String attrValue = selectedItem.SubItems[1].Text;
				
				m_modifiedKeyValues.Attributes.setKeyAtIndex(index, attrKey);
				m_modifiedKeyValues.Attributes.setValueAtIndex(index, attrValue);
			}
		}
		private void  onGotFocused(System.Object source, System.EventArgs event_Renamed)
		{
			OnGotFocus(event_Renamed);
		}
		private void  onInsertAttributeClicked(System.Object source, System.EventArgs event_Renamed)
		{
			addAttribute();
		}
		/// <summary>
		/// When updateName allows it, clears the original attributes and re-adds each working entry
		/// whose value is not empty, in order; entries (A,"x") and (B,"") leave only A.
		/// </summary>
		private void  onOKClicked(System.Object source, System.EventArgs event_Renamed)
		{
			if (updateName())
			{
				com.rational.rose.rte.common.utility.IPropertyContainer container_Renamed = m_modifiedKeyValues.Attributes;
				int size = container_Renamed.Keys.Length;
				
				m_keyValues.Attributes.removeAll();
				
				System.String[] keys = container_Renamed.Keys;
				System.String[] values = container_Renamed.Values;
				for (int i = 0; i < size; i++)
				{
					if (container_Renamed.getValueAtIndex(i).CompareTo("") != 0)
					{
						m_keyValues.Attributes.addValue(container_Renamed.getKeyAtIndex(i), container_Renamed.getValueAtIndex(i));
					}
				}
				Dispose();
			}
		}
		private void  onHelpClicked(System.Object source, System.EventArgs event_Renamed)
		{
			// The help file path comes from the persistent storage facade and goes to
			// onGeneralTabHelp, which does nothing unless overridden.
			com.rational.rose.rte.wm.persistantStorage.IWmPersistantStorageFacade psFacade = WebModelerFactory.Instance.PersistantStorageFacade;
			onGeneralTabHelp(psFacade.HelpFile);
		}
		protected internal virtual void  onGeneralTabHelp(System.String HelpFilePath)
		{
			return ;
		}
		/// <summary>
		/// Starts from the defaults, then overwrites a default's value when an existing key matches
		/// it, or else appends the pair; defaults [T, C] with existing (C,"x") and (N,"y") give
		/// rows T "", C "x", N "y".
		/// </summary>
		protected internal virtual void  populateData()
		{
			com.rational.rose.rte.common.utility.PropertyContainer clone = new com.rational.rose.rte.common.utility.PropertyContainer(DefaultAttributes);
			
			System.String key, value_Renamed;
			int index;
			for (int i = 0; i < m_keyValues.Attributes.Keys.Length; i++)
			{
				key = m_keyValues.Attributes.getKeyAtIndex(i);
				value_Renamed = m_keyValues.Attributes.getValueAtIndex(i);
				index = clone.getIndexOfKey(key);
				if (index >= 0)
				{
					clone.setValueAtIndex(index, value_Renamed);
				}
				else
				{
					clone.addValue(key, value_Renamed);
				}
			}
			
			addAttributesWithValue(clone.Keys, clone.Values);
		}
		public virtual void  setHeaderTitle()
		{
			this.Text = getHeaderTitle();
		}
		public virtual bool updateName()
		{
			return true;
		}
		/// <summary>
		/// Runs the dialog on an empty specification.
		/// </summary>
		public static void  main(System.String[] args)
		{
			SinglePagePropertySpecification spec = new SinglePagePropertySpecification();
			System.Windows.Forms.Application.Run(new PropertySheetOneTabPage(spec));
		}
		
		/// <summary>
		/// Second DragEnter handler; accepts whatever effect the drag source allows.
		/// </summary>
		private void  control_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
		{
			e.Effect = e.AllowedEffect;
		}
		
		/// <summary>
		/// Sends F1 help to the same path as the Help button and marks the request handled.
		/// </summary>
		private void  PropertySheetOneTabPage_HelpRequested(System.Object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			onHelpClicked(sender, hlpevent);
			hlpevent.Handled = true;
		}
	}
}
