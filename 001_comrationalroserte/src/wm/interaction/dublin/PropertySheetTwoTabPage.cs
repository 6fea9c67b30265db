/*
 * Shows a modal dialog with two tabbed list views, one of attributes and one of events, each row a
 * name with a value or handler, and edits a copy of a double-page property specification. The
 * constructor loads the passed specification into both lists. Insert, delete and double-click
 * edits change each row and the copy at the same index together. OK writes the copy back into the
 * passed specification, Cancel throws it away, and both close the form. Subclasses supply the
 * default names, the title and the help through the virtual members.
 */
namespace com.rational.rose.rte.wm.interaction.dublin
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Text;
	using System.Windows.Forms;
	using com.rational.rose.rte.common.utility;
	using com.rational.rose.rte.wm.constants;
	using com.rational.rose.rte.wm.persistantStorage;

	/// <summary>
	/// Summary description for PropertySheetTwoTab.
	/// </summary>
	public class PropertySheetTwoTabPage:System.Windows.Forms.Form
	{
		internal System.ComponentModel.Container components;
		internal System.Windows.Forms.TabControl tabControl1;
		internal System.Windows.Forms.Button OK;
		internal System.Windows.Forms.Button CancelButton;
		internal System.Windows.Forms.Button HelpButton;
		internal System.Windows.Forms.TabPage General;
		internal System.Windows.Forms.TabPage Event;
		internal System.Windows.Forms.ColumnHeader AttributeVAlueHenader;
		internal System.Windows.Forms.ColumnHeader AttrubiteHeader;
		internal System.Windows.Forms.ListView GeneralListView;
		internal System.Windows.Forms.ColumnHeader EventHandlerColumnHeader;
		internal System.Windows.Forms.ColumnHeader EventsColumnHeader;
		internal System.Windows.Forms.ListView EventListView;
		internal System.Windows.Forms.ContextMenu EventContextMenu;
		internal System.Windows.Forms.ContextMenu attributeContextMenu;
		internal System.Windows.Forms.MenuItem insertEvent;
		internal System.Windows.Forms.MenuItem deleteEvent_Renamed_Field;
		internal System.Windows.Forms.MenuItem insertAttribute;
		internal System.Windows.Forms.MenuItem deleteAttribute_Renamed_Field;

		/// <summary>
		/// The specification handed to the constructor; it is only read while loading, and only OK
		/// writes it back.
		/// </summary>
		protected internal IDoublePagePropertySpecification m_keyValues;
		/// <summary>
		/// Working copy kept index for index with the two list views, so row i of each list and
		/// entry i of the matching container always describe the same pair.
		/// </summary>
		protected internal DoublePagePropertySpecification m_modifiedKeyValues;
		/// <summary>
		/// Row counts of the event and attribute lists; the add and delete methods keep them equal
		/// to the number of rows, and new default names are numbered from them.
		/// </summary>
		protected internal int m_eventCount = 0;
		protected internal int m_attributeCount = 0;

		/// <summary>
		/// Called before InitializeComponent so the components container and the working copy exist
		/// before any control or handler can touch them.
		/// </summary>
		private void InitBlock()
		{
			components = new System.ComponentModel.Container();
			m_modifiedKeyValues = new DoublePagePropertySpecification();
		}


		public PropertySheetTwoTabPage(IPropertySpecification propertySpec)
		{
			//
			// Required for Windows Form Designer support
			//
			InitBlock();
			// InitializeComponent calls the virtual setHeaderTitle, so an override of
			// getHeaderTitle runs before any subclass constructor body and must not rely on
			// subclass fields.
			InitializeComponent();

			// The cast throws InvalidCastException if the specification is not a double-page one;
			// it must come before populateData, which reads m_keyValues.
			m_keyValues = (IDoublePagePropertySpecification) propertySpec;
			populateData();
		}
	

		/// <summary>
		/// Names a subclass wants listed even when the stored specification has no value for them;
		/// the base class lists none.
		/// </summary>
		virtual public string[] DefaultAttributes
		{
			get
			{
				return new string[]{};
			}
			
		}

		virtual public string[] DefaultEvents
		{
			get
			{
				return new string[]{};
			}
			
		}

		/// <summary>
		/// Returns the single selected row or null; MultiSelect is off, so at most one row can be
		/// selected.
		/// </summary>
		private System.Windows.Forms.ListViewItem SelectedAttribute
		{
			get
			{
				System.Windows.Forms.ListViewItem[] returnItem  = new System.Windows.Forms.ListViewItem[GeneralListView.SelectedItems.Count];
				GeneralListView.SelectedItems.CopyTo(returnItem,0);
				if (returnItem.Length > 0)
				{
					return returnItem[0];
				}
				return null;
			}
			
		}

		private System.Windows.Forms.ListViewItem SelectedEvent
		{
			get
			{
				System.Windows.Forms.ListViewItem[] returnItem  = new System.Windows.Forms.ListViewItem[EventListView.SelectedItems.Count];
				EventListView.SelectedItems.CopyTo(returnItem,0);
				if (returnItem.Length > 0)
				{
					return returnItem[0];
				}
				return null;
			}
			
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            // Releases the form before the designer components, and is also how the OK and Cancel
            // handlers close the dialog.
            base.Dispose(true);
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
		}
        
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.OK = new System.Windows.Forms.Button();
			this.CancelButton = new System.Windows.Forms.Button();
			this.HelpButton = new System.Windows.Forms.Button();
			this.General = new System.Windows.Forms.TabPage();
			this.Event = new System.Windows.Forms.TabPage();
            
			this.AttributeVAlueHenader = new System.Windows.Forms.ColumnHeader();
			this.AttrubiteHeader = new System.Windows.Forms.ColumnHeader();
			this.GeneralListView = new System.Windows.Forms.ListView();
			this.EventHandlerColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.EventsColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.EventListView = new System.Windows.Forms.ListView();
			this.EventContextMenu = new System.Windows.Forms.ContextMenu();
			this.attributeContextMenu = new System.Windows.Forms.ContextMenu();
			this.insertEvent = new System.Windows.Forms.MenuItem(DialogProperties.WMMENUITEM_INSERT); 
			this.deleteEvent_Renamed_Field = new System.Windows.Forms.MenuItem(DialogProperties.WMMENUITEM_DELETE); 
			this.insertAttribute = new System.Windows.Forms.MenuItem(DialogProperties.WMMENUITEM_INSERT);
			this.deleteAttribute_Renamed_Field = new System.Windows.Forms.MenuItem(DialogProperties.WMMENUITEM_DELETE);                 
			this.SuspendLayout();
			// 
			// PropertySheetTwoTab
			// 
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.setHeaderTitle();
			this.AutoScaleBaseSize = new System.Drawing.Size(new Point(DialogProperties.PropertySheetTwoTab.AUTOSCALE_BASE_SIZE.X, DialogProperties.PropertySheetTwoTab.AUTOSCALE_BASE_SIZE.Y));
			this.ClientSize = new System.Drawing.Size(new Point(DialogProperties.PropertySheetTwoTab.CLIENT_SIZE.X, DialogProperties.PropertySheetTwoTab.CLIENT_SIZE.Y));
			this.ShowInTaskbar = false;
			// 
			// tabControl1
			// 
			this.tabControl1.ItemSize = new System.Drawing.Size(0, 18);
			this.tabControl1.Location = new System.Drawing.Point(DialogProperties.PropertySheetTwoTab.TABCONTROL1_LOCATION.X, DialogProperties.PropertySheetTwoTab.TABCONTROL1_LOCATION.Y);
			this.tabControl1.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.PropertySheetTwoTab.TABCONTROL1_SIZE.X, DialogProperties.PropertySheetTwoTab.TABCONTROL1_SIZE.Y));
			this.tabControl1.TabIndex = 0;
			this.tabControl1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom);
			this.tabControl1.SelectedIndex = 1;
			// 
			// OK
			// 
			this.OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.OK.Location = new System.Drawing.Point(DialogProperties.PropertySheetTwoTab.OK_BUTTON_LOCATION.X, DialogProperties.PropertySheetTwoTab.OK_BUTTON_LOCATION.Y);
			this.OK.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.PropertySheetTwoTab.OK_BUTTON_SIZE.X, DialogProperties.PropertySheetTwoTab.OK_BUTTON_SIZE.Y));
			this.OK.TabIndex = 1;
			this.OK.Text = DialogProperties.OK_BUTTON_TEXT;
			this.OK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.OK.Click += new System.EventHandler(this.onOKClicked);

			this.AcceptButton = OK;
			this.CancelButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.CancelButton.Location = new System.Drawing.Point(DialogProperties.PropertySheetTwoTab.CANCEL_BUTTON_LOCATION.X, DialogProperties.PropertySheetTwoTab.CANCEL_BUTTON_LOCATION.Y);
			this.CancelButton.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.PropertySheetTwoTab.CANCEL_BUTTON_SIZE.X, DialogProperties.PropertySheetTwoTab.CANCEL_BUTTON_SIZE.Y));
			this.CancelButton.TabIndex = 2;
			this.CancelButton.Text = DialogProperties.CANCEL_BUTTON_TEXT;
			this.CancelButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.CancelButton.Click += new System.EventHandler(this.onCancelClicked);
			base.CancelButton = CancelButton;
			this.HelpButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.HelpButton.Location = new System.Drawing.Point(DialogProperties.PropertySheetTwoTab.HELP_BUTTON_LOCATION.X, DialogProperties.PropertySheetTwoTab.HELP_BUTTON_LOCATION.Y);
			this.HelpButton.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.PropertySheetTwoTab.HELP_BUTTON_SIZE.X, DialogProperties.PropertySheetTwoTab.HELP_BUTTON_SIZE.Y));
			this.HelpButton.TabIndex = 3;
			this.HelpButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.HelpButton.Text = DialogProperties.HELP_BUTTON_TEXT;
			this.HelpButton.Click += new System.EventHandler(this.onHelpClicked);
			// 
			// General
			// 
			this.General.BackColor = System.Drawing.SystemColors.ControlLight;
			this.General.Location = new System.Drawing.Point(DialogProperties.PropertySheetTwoTab.GENERAL_LOCATION.X, DialogProperties.PropertySheetTwoTab.GENERAL_LOCATION.Y);
			this.General.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.PropertySheetTwoTab.GENERAL_SIZE.X, DialogProperties.PropertySheetTwoTab.GENERAL_SIZE.Y));
			this.General.TabIndex = 0;
			this.General.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom);
			this.General.Text = DialogProperties.Specification.GENERAL_TAB_TITLE;
			// 
			// AttributeVAlueHenader
			// 
			this.AttributeVAlueHenader.Text = DialogProperties.Specification.VALUE_HEADER;
			this.AttributeVAlueHenader.Width = DialogProperties.PropertySheetTwoTab.ATTRVALUE_HEADER_WIDTH;
			// 
			// AttrubiteHeader
			// 
			this.AttrubiteHeader.Text = DialogProperties.Specification.ATTRIBUTE_HEADER;
			this.AttrubiteHeader.Width = DialogProperties.PropertySheetTwoTab.ATTR_HEADER_WIDTH;
			// 
			// GeneralListView
			// 

			this.GeneralListView.AutoArrange = false;
			this.GeneralListView.Location = new System.Drawing.Point(DialogProperties.PropertySheetTwoTab.GENERAL_LISTVIEW_LOCATION.X, DialogProperties.PropertySheetTwoTab.GENERAL_LISTVIEW_LOCATION.Y);
			this.GeneralListView.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.PropertySheetTwoTab.GENERAL_LISTVIEW_SIZE.X, DialogProperties.PropertySheetTwoTab.GENERAL_LISTVIEW_SIZE.Y));
			this.GeneralListView.TabIndex = 0;
			this.GeneralListView.View = System.Windows.Forms.View.Details;
			this.GeneralListView.GridLines = true;
			this.GeneralListView.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom);
			this.GeneralListView.Columns.Clear();
			this.GeneralListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]{this.AttrubiteHeader, this.AttributeVAlueHenader});
			this.GeneralListView.ContextMenu = attributeContextMenu;
			this.attributeContextMenu.MenuItems.Add(insertAttribute);
			this.attributeContextMenu.MenuItems.Add(deleteAttribute_Renamed_Field);
			this.GeneralListView.FullRowSelect = true;
			this.GeneralListView.Click += new System.EventHandler(this.onGeneralViewClicked);                         
			this.GeneralListView.DoubleClick += new System.EventHandler(this.onGeneralViewDoubleClicked);                         
			this.GeneralListView.GotFocus +=new System.EventHandler(this.onGeneralViewGotFocused);
			this.GeneralListView.MultiSelect = false;
			this.insertAttribute.Click +=new System.EventHandler(this.onInsertAttributeClicked);
			this.deleteAttribute_Renamed_Field.Click +=new System.EventHandler(this.onDeleteAttributeClicked);
			// 
			// EventHandlerColumnHeader
			// 
			this.EventHandlerColumnHeader.Text = DialogProperties.Specification.EVENT_HANDLER_HEADER;
			this.EventHandlerColumnHeader.Width = DialogProperties.PropertySheetTwoTab.EVENTHANDLER_COLUMN_HEADER_WIDTH;
			// 
			// EventsColumnHeader
			// 
			this.EventsColumnHeader.Text = DialogProperties.Specification.EVENTS_HEADER;
			this.EventsColumnHeader.Width = DialogProperties.PropertySheetTwoTab.EVENT_COLUMN_HEADER_WIDTH;
			// 
			// EventListView
			// 
			this.insertEvent.Click+=new System.EventHandler(this.onInsertEventClicked);
			this.deleteEvent_Renamed_Field.Click+=new System.EventHandler(this.onDeleteEventClicked);


			// 
			// Event
			// 
            this.Event.BackColor = System.Drawing.SystemColors.ControlLight;
			this.Event.Location = new System.Drawing.Point(DialogProperties.PropertySheetTwoTab.EVENT_LOCATION.X, DialogProperties.PropertySheetTwoTab.EVENT_LOCATION.Y);
			this.Event.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.PropertySheetTwoTab.EVENT_SIZE.X, DialogProperties.PropertySheetTwoTab.EVENT_SIZE.Y));
			this.Event.TabIndex = 1;
			this.Event.Text = DialogProperties.Specification.EVENTS_TAB_TITLE;
			this.EventListView.AutoArrange = false;
			this.EventListView.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom);
			this.EventListView.BackColor = System.Drawing.Color.White;
			this.EventListView.ContextMenu = EventContextMenu;
			this.EventListView.Location = new System.Drawing.Point(DialogProperties.PropertySheetTwoTab.EVENT_LISTVIEW_LOCATION.X, DialogProperties.PropertySheetTwoTab.EVENT_LISTVIEW_LOCATION.Y);
			this.EventListView.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.PropertySheetTwoTab.EVENT_LISTVIEW_SIZE.X, DialogProperties.PropertySheetTwoTab.EVENT_LISTVIEW_SIZE.Y));
			this.EventListView.TabIndex = 0;
			this.EventListView.MultiSelect = false;
			this.EventListView.FullRowSelect = true;
			this.EventListView.View = System.Windows.Forms.View.Details;
			this.EventListView.GridLines = true;
			this.EventListView.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom);
			this.EventListView.Columns.Clear();
			this.EventListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]{this.EventsColumnHeader, this.EventHandlerColumnHeader});
			this.EventListView.ContextMenu = EventContextMenu;
			this.EventContextMenu.MenuItems.Add(this.insertEvent);
			this.EventContextMenu.MenuItems.Add(this.deleteEvent_Renamed_Field);
			this.EventListView.Click += new System.EventHandler(this.onEventViewClicked);                         
			this.EventListView.DoubleClick += new System.EventHandler(this.onEventViewDoubleClicked);                         
			this.EventListView.GotFocus +=new System.EventHandler(this.onEventViewGotFocused);


			this.Controls.AddRange(new System.Windows.Forms.Control[]{this.HelpButton, this.CancelButton, this.OK, this.tabControl1});
			this.tabControl1.Controls.Clear();
			this.tabControl1.Controls.AddRange(new System.Windows.Forms.Control[]{this.General, this.Event});
			this.General.Controls.Clear();
			this.General.Controls.AddRange(new System.Windows.Forms.Control[]{this.GeneralListView});
			this.Event.Controls.Clear();
			this.Event.Controls.AddRange(new System.Windows.Forms.Control[]{this.EventListView});
			this.ResumeLayout(false);
			this.HelpRequested+=new HelpEventHandler(PropertySheetTwoTabPage_HelpRequested);

		}
	
		/// <summary>
		///  adds a new attribute at the end of the list
		/// </summary>
		private void addAttribute()
		{
			// Numbers the new name from the row count, for example with 3 rows the new row is
			// "Attribute_4" with an empty value, inserted at index 3, the end of the list.
			int tempCount = m_attributeCount + 1;
			String key = "Attribute_" + tempCount.ToString();
			String value_Renamed  = "";
			addAttributeAt(key, value_Renamed, m_attributeCount);

		}
		/// <summary>
		/// Inserts the row, with image index 0 and the value as its second column, and the same
		/// pair into the working copy at the same index, then selects the new row.
		/// </summary>
		private void addAttributeAt(String key, String value_Renamed, int index)
		{
			System.Windows.Forms.ListViewItem tempItem =  GeneralListView.Items.Insert(index, key, 0);
			System.Windows.Forms.ListViewItem  temp = tempItem;
			System.Windows.Forms.ListViewItem.ListViewSubItemCollection subItemsCollection = tempItem.SubItems;
			String[] valueArray = {value_Renamed};
			subItemsCollection.AddRange(valueArray);

			m_modifiedKeyValues.Attributes.addValueAtIndex(key, value_Renamed, index);
			temp.Focused = true;
			temp.Selected = true;
			m_attributeCount++;

		}
	

		/// <summary>
		/// Appends the names in order after the last row, each with an empty value.
		/// </summary>
		virtual protected internal void addAttributesWithoutValue(String[] attributes)
		{
			int location = GeneralListView.Items.Count;
			for (int i = 0; i < attributes.Length; i++)
			{
				String key = attributes[i];
				String value_Renamed = "";
				addAttributeAt(key, value_Renamed, location);
                                location++;
			}
		}

		/// <summary>
		/// Appends pairs after the last row; values must be at least as long as attributes or the
		/// loop throws IndexOutOfRangeException.
		/// </summary>
		virtual protected internal void addAttributesWithValue(String[] attributes, String[] values)
		{
			int location = GeneralListView.Items.Count;
			String key;
			String value_Renamed;
			for (int i = 0; i < attributes.Length; i++)
			{
				key = attributes[i];
				value_Renamed = values[i];
				addAttributeAt(key, value_Renamed, location);
				location++;
			}

		}
		/// <summary>
		///  adds a new event at the end of the list
		/// </summary>
		private void addEvent()
		{
			// Same numbering as addAttribute, for example with 2 events the new row is "Event_3"
			// at index 2.
			int tempCount = m_eventCount + 1;
			String key = "Event_" + tempCount.ToString();
			String value_Renamed  = "";
			addEventAt(key, value_Renamed, m_eventCount);
		}
		/// <summary>
		/// Mirrors addAttributeAt for the events list and the Events container, keeping the two
		/// aligned by index.
		/// </summary>
		private void addEventAt(String key, String value_Renamed, int index)
		{
			System.Windows.Forms.ListViewItem tempItem =  EventListView.Items.Insert(index, key, 0);
			System.Windows.Forms.ListViewItem.ListViewSubItemCollection subItemsCollection = tempItem.SubItems;
			String[] valueArray = {value_Renamed};
			subItemsCollection.AddRange(valueArray);
			System.Windows.Forms.ListViewItem  temp = tempItem;

			m_modifiedKeyValues.Events.addValueAtIndex(key, value_Renamed, index);
			temp.Focused = true;
			temp.Selected = true;
			m_eventCount++;

		}
	

		virtual protected internal void addEventsWithoutValue(String[] events)
		{
			int location = EventListView.Items.Count;
			for (int i = 0; i < events.Length; i++)
			{
				String key = events[i];
				String value_Renamed = "";
				addEventAt(key, value_Renamed, location);
				location++;
			}
		}

		/// <summary>
		/// handlers must be at least as long as events, matched by position.
		/// </summary>
		virtual protected internal void addEventsWithValue(String[] events, String[] handlers)
		{
			int location = EventListView.Items.Count;
			String key;
			String value_Renamed;
			for (int i = 0; i < events.Length; i++)
			{
				key = events[i];
				value_Renamed = handlers[i];
				addEventAt(key, value_Renamed, location);
				location++;
			}
		}

		/// <summary>
		///  listen for the Delete Action event
		/// </summary>
		private void deleteAttribute()
		{
			// Does nothing when no row is selected.
			System.Windows.Forms.ListViewItem item = SelectedAttribute;
			if(item != null)
			{
				int index = item.Index;
				GeneralListView.Items.RemoveAt(index);
				// Removes the entry at the same index as the row, so the working copy stays
				// aligned with the list.
				m_modifiedKeyValues.Attributes.removeValueAtIndex(index);
				int itemCount = GeneralListView.Items.Count;
				// Another row is selected only when more than one remains: deleting index 2 of 3
				// rows leaves 2, index equals the count, so index 1 is selected.
				if(itemCount > 1)
				{
					if(index == itemCount)
						index--;
					System.Windows.Forms.ListViewItem tempItem = GeneralListView.Items[index];
					tempItem.Focused = true;
					tempItem.Selected = true;
				}
				m_attributeCount--;
			}
		}

		private void deleteEvent()
		{
		
			System.Windows.Forms.ListViewItem item = SelectedEvent;
			if(item != null)
			{
				int index = item.Index;
				EventListView.Items.RemoveAt(index);
				m_modifiedKeyValues.Events.removeValueAtIndex(index);
				int itemCount = EventListView.Items.Count;
				if(itemCount > 1)
				{
					// Same rule as deleteAttribute: the following row is selected, or the previous
					// one when the last row was deleted.
					if(index == EventListView.Items.Count)
						index--;
					System.Windows.Forms.ListViewItem tempItem = EventListView.Items[index];
					tempItem.Focused = true;
					tempItem.Selected = true;
				}
				m_eventCount--;
			}        
		}

		/// <summary>
		/// The dialog is handed a two-slot array of name and handler, and after it closes both
		/// slots are read back into the row, so whatever the sheet leaves in the array becomes the
		/// row's text.
		/// </summary>
		private void displayEventSpecSheet(System.Windows.Forms.ListViewItem selectedItem)
		{
			System.String[] modifiedSpec = new System.String[2];
			modifiedSpec[0] = selectedItem.Text ;
			modifiedSpec[1] = selectedItem.SubItems[1].Text;
			EventSpecificationSheet display = new EventSpecificationSheet((modifiedSpec));
			display.ShowDialog();
			selectedItem.Text = modifiedSpec[0];
			selectedItem.SubItems[1].Text= modifiedSpec[1];
		}
		/// <summary>
		/// Works like displayEventSpecSheet, and also tells the sheet whether the row's name is a
		/// default tag.
		/// </summary>
		virtual protected internal void displayItemSpecSheet(System.Windows.Forms.ListViewItem selectedItem, Boolean isDefault)
		{
			System.String[] modifiedSpec = new System.String[2];
			modifiedSpec[0] = selectedItem.Text;
			modifiedSpec[1] = selectedItem.SubItems[1].Text;
			AttributeSpecSheet display;
			display = new AttributeSpecSheet(modifiedSpec,isDefault );
			display.ShowDialog();
			selectedItem.Text = modifiedSpec[0];
			selectedItem.SubItems[1].Text = modifiedSpec[1];


		}
	
		/// <summary>
		/// The form title; the base class returns an empty string.
		/// </summary>
		virtual public string getHeaderTitle()
		{
			return "";
		}


		/// <summary>
		/// Default tags cannot be deleted from the context menu; the base class treats no name as
		/// default, so delete stays enabled.
		/// </summary>
		virtual protected internal  Boolean isDefaultAttributeTag(String attributeName)
		{
			return false;
		}
		virtual protected internal  Boolean isDefaultEventTag(String attributeName)
		{
			return false;
		}

		/// <summary>
		/// Starts each container from the default names, then overlays the stored pairs: a stored
		/// key that matches a default takes its slot, any other key is appended. For example
		/// defaults A and B with stored B=1 and C=2 give rows A with the container's starting
		/// value, B=1 and C=2.
		/// </summary>
		virtual protected internal void  populateData()
		{
			PropertyContainer container = new PropertyContainer(DefaultAttributes);
			PropertyContainer eventcontainer = new PropertyContainer(DefaultEvents);
			for (int i = 0; i< m_keyValues.Attributes.Keys.Length; i++)
			{
				String key, value_Renamed;
				key = m_keyValues.Attributes.getKeyAtIndex(i);
				value_Renamed = m_keyValues.Attributes.getValueAtIndex(i);
				int a = container.getIndexOfKey(key);
				if (a >= 0)
				{
					container.setValueAtIndex(a, value_Renamed);
				}
				else
				{
					container.addValue(key, value_Renamed);
				}
				
			}
			// Rows are added only after the merge, so defaults come first in their own order and
			// stored extras follow in stored order.
			addAttributesWithValue(container.Keys, container.Values);

			for (int i = 0; i< m_keyValues.Events.Keys.Length; i++)
			{
				String key, value_Renamed;
				key = m_keyValues.Events.getKeyAtIndex(i);
				value_Renamed = m_keyValues.Events.getValueAtIndex(i);
				int a = eventcontainer.getIndexOfKey(key);
				if (a >= 0)
				{
					eventcontainer.setValueAtIndex(a, value_Renamed);
				}
				else
				{
					eventcontainer.addValue(key, value_Renamed);
				}
				
			}
			addEventsWithValue(eventcontainer.Keys, eventcontainer.Values);


		}
	

		/// <summary>
		///  listen for the source : hashtableToolbar ; It could be Up arrow button or Down arrow button
		/// </summary>
		private void onAttributeToolBarButtonClicked(System.Object source, System.Windows.Forms.ToolBarButtonClickEventArgs event_Renamed)
		{
			int clickedToolbarButton  = event_Renamed.Button.ImageIndex;
			System.Windows.Forms.ListViewItem selectedItem = SelectedAttribute;
			int location  = selectedItem.Index;

			int clickedButton =  clickedToolbarButton;
			switch (clickedButton)
			{
				case 0 :
					deleteAttribute();
					addAttributeAt(selectedItem.Text, selectedItem.SubItems[1].Text, ++location);
					break;

				case 1 :
					deleteAttribute();
					addAttributeAt(selectedItem.Text, selectedItem.SubItems[1].Text, --location);

					break;

				default :// do nothing
					break;
			}
		}
	

		/// <summary>
		///  listen for the Cancel button event
		/// </summary>
		private void onCancelClicked(System.Object source, System.EventArgs event_Renamed)
		{
			// Closes without touching m_keyValues, so every change made in the dialog is
			// discarded.
			Dispose();
		}

		/// <summary>
		///  listen for the Delete Attribute event
		/// </summary>
		private void onDeleteAttributeClicked(System.Object source, System.EventArgs event_Renamed)
		{
			deleteAttribute();
		}


		private void onDeleteEventClicked(System.Object source, System.EventArgs event_Renamed)
		{
			deleteEvent();

		}

		/// <summary>
		///  listen for the source : hashtableToolbar ; It could be Up arrow button or Down arrow button
		/// </summary>
		private void onEventToolBarButtonClicked(System.Object source, System.Windows.Forms.ToolBarButtonClickEventArgs event_Renamed)
		{
			int clickedToolbarButton = event_Renamed.Button.ImageIndex;
			System.Windows.Forms.ListViewItem selectedItem = SelectedEvent;
			int location = selectedItem.Index;

			int clickedButton =  clickedToolbarButton;
			switch (clickedButton)
			{
				case 0 :
					deleteEvent();
					addEventAt(selectedItem.Text, selectedItem.SubItems[1].Text, ++location);
					break;

				case 1 :
					deleteEvent();
					addEventAt(selectedItem.Text, selectedItem.SubItems[1].Text, --location);

					break;

				default :// do nothing
					break;
			}
		}

		/// <summary>
		///  listen for clicks on the eventListView
		/// </summary>
		private void onEventViewClicked(System.Object source, System.EventArgs event_Renamed)
		{
			// Enables or disables the context menu items from the current selection: insert is
			// always enabled, delete only when a row is selected and its name is not a default
			// event tag.
			System.Windows.Forms.ListViewItem[] returnItem  = new System.Windows.Forms.ListViewItem[EventListView.SelectedItems.Count];
			EventListView.SelectedItems.CopyTo(returnItem,0);
			if (returnItem.Length > 0)
			{
				string event_Renamed1 = returnItem[0].Text;
				if(isDefaultEventTag(event_Renamed1))
				{
					deleteEvent_Renamed_Field.Enabled = false;
				}
				else
				{
					deleteEvent_Renamed_Field.Enabled = true;
				}
				insertEvent.Enabled = true;
			}
			else
			{
				insertEvent.Enabled = true;
				deleteEvent_Renamed_Field.Enabled = false;
			}
		}
	

		/// <summary>
		///  listen for the happenings on the eventListView
		/// </summary>
		private void onEventViewDoubleClicked(System.Object source, System.EventArgs event_Renamed)
		{
			// Double-clicking empty space selects nothing, so no sheet opens.
			System.Windows.Forms.ListViewItem selectedItem = SelectedEvent;
			if (selectedItem != null)
			{
				displayEventSpecSheet(selectedItem);

				int selectedIndex = selectedItem.Index;
				String eventKey = selectedItem.SubItems[1].Text;
				// Only the row's second column, the handler, is written back to the working copy
				// at the row's index.
				m_modifiedKeyValues.Events.setValueAtIndex(selectedIndex,eventKey);
			}
		}

		/// <summary>
		///  listen for the GOT_FOCUS event
		/// </summary>
		private void onEventViewGotFocused(System.Object source, System.EventArgs event_Renamed)
		{
			OnGotFocus(event_Renamed);
		}

		private void onGeneralViewClicked(System.Object source, System.EventArgs event_Renamed)
		{
			// Same enabling rule as onEventViewClicked, for the attributes list and its menu.
			System.Windows.Forms.ListViewItem[] returnItem  = new System.Windows.Forms.ListViewItem[GeneralListView.SelectedItems.Count];
			GeneralListView.SelectedItems.CopyTo(returnItem,0);
			if (returnItem.Length > 0)
			{
				string title = returnItem[0].Text;
				if(isDefaultAttributeTag(title))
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
		///  listen for the happenings on the attributeListView
		/// </summary>
		private void onGeneralViewDoubleClicked(System.Object source, System.EventArgs event_Renamed)
		{
			
			System.Windows.Forms.ListViewItem selectedItem = SelectedAttribute;
			if (selectedItem != null)
			{
				// Marks default attributes so the sheet can treat their names differently.
				Boolean defaultAttribute = false;
				if (isDefaultAttributeTag(selectedItem.Text))
				{
					defaultAttribute = true;
				}
				displayItemSpecSheet(selectedItem, defaultAttribute);
				int selectedIndex = selectedItem.Index;
				String attributeKey = selectedItem.Text;
				String attributeValue = selectedItem.SubItems[1].Text;
				// Both the name and the value are written back, since the sheet can change either,
				// at the row's index in the working copy.
				m_modifiedKeyValues.Attributes.setKeyAtIndex(selectedIndex, attributeKey);
				m_modifiedKeyValues.Attributes.setValueAtIndex(selectedIndex, attributeValue);
			}
		}
		private void onGeneralViewGotFocused(System.Object source, System.EventArgs event_Renamed)
		{
			OnGotFocus(event_Renamed);
		}
		private void onInsertAttributeClicked(System.Object source, System.EventArgs event_Renamed)
		{
			addAttribute();
		}
		/// <summary>
		///  listen for the Add Event event
		/// </summary>
		private void  onInsertEventClicked(System.Object source, System.EventArgs event_Renamed)
		{
			addEvent();

		}
	

		/// <summary>
		///  listen for the OK button event
		/// </summary>
		private void  onOKClicked(System.Object source, System.EventArgs event_Renamed)
		{
			int size;
			com.rational.rose.rte.common.utility.IPropertyContainer container = m_modifiedKeyValues.Attributes;
			com.rational.rose.rte.common.utility.IPropertyContainer eventcontainer = m_modifiedKeyValues.Events;
			// The stored specification is emptied first and rebuilt only from the working copy, so
			// rows deleted in the dialog disappear from it.
			m_keyValues.Attributes.removeAll();
			m_keyValues.Events.removeAll();
			size = container.Keys.Length;
			if (size > 0)
			{
				String [] keys, values;
				keys = container.Keys;
				values = container.Values;
				for (int i = 0; i < size; i++)
				{
					// Pairs whose value is empty are not saved: with rows Attribute_1="" and
					// title="Home", only title is written back.
					if (!(values[i].CompareTo("") == 0))
					{
						m_keyValues.Attributes.addValue(keys[i], values[i]);
					}
				}

			}
			else
			{
				m_keyValues.Attributes.removeAll();

			}

			size = eventcontainer.Keys.Length;
			if (size > 0)
			{
				String [] keys, values;
				keys = eventcontainer.Keys;
				values = eventcontainer.Values;
				for (int i = 0; i < size; i++)
				{
					if (!(values[i].CompareTo("") == 0))
					{
						m_keyValues.Events.addValue(keys[i], values[i]);
					}
				}

			}
			else
			{
				m_keyValues.Events.removeAll();

			}

			// The form closes after saving, just as with Cancel.
			Dispose();
		}
	

		/// <summary>
		///  listen for the Help button event
		/// </summary>
		private void onHelpClicked(System.Object source, System.EventArgs event_Renamed)
		{
			IWmPersistantStorageFacade persistantStorage = WebModelerFactory.Instance.PersistantStorageFacade;

			// Help follows the tab that is showing; when neither tab page is visible nothing
			// happens.
			if (General.Visible)
			{
				onGeneralTabHelp(persistantStorage.HelpFile);

			}
			else if (Event.Visible)
			{
				onEventTabHelp(persistantStorage.HelpFile);
			}
		}
		/// <summary>
		/// Empty hooks in the base class; subclasses open their own help from the given file path.
		/// </summary>
		virtual protected internal void onGeneralTabHelp(String HelpFilePath)
		{

		}
		virtual protected internal void onEventTabHelp(String HelpFilePath)
		{
		}
		/// <summary>
		/// Sets the form caption from getHeaderTitle; InitializeComponent calls this while building
		/// the form.
		/// </summary>
		virtual public void setHeaderTitle()
		{
			this.Text = getHeaderTitle();
		}
		/// <summary>
		/// Runs the dialog as a standalone application on an empty specification.
		/// </summary>
		public static void  main(System.String[] args)
		{

			DoublePagePropertySpecification spec = new DoublePagePropertySpecification();
			Application.Run(new PropertySheetTwoTabPage(spec));
		}
		private void PropertySheetTwoTabPage_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{

			// F1 routes to the same tab-based help as the Help button.
			onHelpClicked(sender,hlpevent);
			// Marked handled so the help request is not passed on to parent controls.
			hlpevent.Handled = true;

		}
	}
}
