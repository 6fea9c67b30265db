using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;

using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.wm.utility;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.wm.persistantStorage;


namespace com.rational.rose.rte.wm.interaction.dublin
{
	/// <summary>
	/// A generic two tab pages prororty sheet class with the option tab page that prvoides the
	/// user interface functionality.
	/// </summary>
	public class PropertySheetTwoTabPageWithRTEOpt:Form
	{
		internal System.ComponentModel.Container components = new System.ComponentModel.Container();
		
		
		internal ColumnHeader		AttributeVAlueHenader;
		internal ColumnHeader		AttrubiteHeader;
		internal ListView			GeneralListView;
		internal ColumnHeader		EventHandlerColumnHeader;
		internal ColumnHeader		EventsColumnHeader;
		internal ColumnHeader		RTEOptionHeader1;
		internal ColumnHeader		RTEOptionHeader2;
		internal ListView			EventListView;
		internal ContextMenu		EventContextMenu;
		internal ContextMenu		attributeContextMenu;
		internal ListView			RTEOptionView;
		internal System.Windows.Forms.TabControl tabControl1;
		internal System.Windows.Forms.Button OK;
		internal System.Windows.Forms.Button CancelButton;
		internal System.Windows.Forms.Button HelpButton;
		internal System.Windows.Forms.TabPage General;
		internal System.Windows.Forms.TabPage Event;
		internal System.Windows.Forms.TabPage RTEOption;
		internal MenuItem insertEvent;
		internal MenuItem deleteEvent_Renamed_Field;
		internal MenuItem insertAttribute;
		internal MenuItem deleteAttribute_Renamed_Field;

		
		protected internal IDoublePagePropertySpecification m_keyValues;
		/// <summary>
		/// Working copy of all three tabs. Every add, remove and edit updates this copy alongside
		/// the list view, so row N of a list always matches entry N here. The element's own
		/// m_keyValues is only overwritten in onOKClicked.
		/// </summary>
		protected internal DoublePagePropertySpecification m_modifiedKeyValues = new DoublePagePropertySpecification();
		protected internal int m_eventCount = 0;
		protected internal int m_attributeCount = 0;

		/// <summary>
		/// Starts as an empty string, so the title is computed without a name until the named
		/// constructor runs.
		/// </summary>
		protected internal String m_name = "";


		/// <summary>
		/// Derived sheets override this to list entries that always appear first on the tab, even
		/// when the element has no value for them.
		/// </summary>
		public virtual string[] DefaultAttributes
		{
			get
			{
				return new string[0];
			}
			
		}
		public virtual string[] DefaultEvents
		{
			get
			{
				return new string[0];
			}
			
		}
		public virtual string[] DefaultRTEOptions
		{
			get
			{
				return new string[0];
			}
			
		}
		
		/// <summary>
		/// MultiSelect is false, so this returns the single selected row, or null when there is
		/// none.
		/// </summary>
		private ListViewItem SelectedAttribute
		{
			get
			{
				ListViewItem[] viewitems = new ListViewItem[GeneralListView.SelectedItems.Count];
				GeneralListView.SelectedItems.CopyTo(viewitems, 0);
				if (viewitems.Length > 0)
					return viewitems[0];
				else
					return null;
			}
			
		}
		private ListViewItem SelectedEvent
		{
			get
			{
				ListViewItem[] viewitems = new ListViewItem[EventListView.SelectedItems.Count];
				EventListView.SelectedItems.CopyTo(viewitems, 0);
				if (viewitems.Length > 0)
					return viewitems[0];
				else
					return null;
			}
			
		}
		private ListViewItem SelectedRTEOption
		{
			get
			{
				ListViewItem[] viewitems = new ListViewItem[RTEOptionView.SelectedItems.Count];
				RTEOptionView.SelectedItems.CopyTo(viewitems, 0);
				if (viewitems.Length > 0)
					return viewitems[0];
				else
					return null;
			}
			
		}
		// This constructor creates the property sheet. It has the capability to store the attributes and events information in the given parameter.
		// The constructor takes the IDoublePagePropertySpecification that has the key value pair of the
		// various attributes and events. 
		// 
		// In addition to this, it also takes the name of the object of which this property sheet is created.
		// The name is displayed in the header of the window to provide more information for the user
		public PropertySheetTwoTabPageWithRTEOpt(IPropertySpecification propertySpec, String name):this(propertySpec)
		{
			// m_name is assigned before setHeaderTitle is called again, so a title that depends on
			// the name is only correct after this call.
			m_name = name;
			setHeaderTitle();
		}
		
		// This constructor creates the property sheet. It has the capability to store the attributes and events information in the given parameter.
		// The constructor takes the IDoublePagePropertySpecification that has the key value pair of the
		// various attributes and events.
		public PropertySheetTwoTabPageWithRTEOpt(IPropertySpecification propertySpec)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// Extend this. Each tab will appear with these attributes and event that are
			// specified.
			
			m_keyValues = (IDoublePagePropertySpecification) propertySpec;
			// populate the data in the UI according to the given data
			populateData();
		}
		
		/// <summary> Clean up any resources being used.
		/// </summary>
		protected override void  Dispose(bool disposing)
		{
			base.Dispose(true);
            if (disposing && (components != null))
			{
                components.Dispose();
			}
		}
		
		#region Windows Form Designer generated code
		/// <summary> Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void  InitializeComponent()
		{
			
			tabControl1 = new System.Windows.Forms.TabControl();
			OK = new System.Windows.Forms.Button();
			CancelButton = new System.Windows.Forms.Button();
			HelpButton = new System.Windows.Forms.Button();
			General = new System.Windows.Forms.TabPage();
			Event = new System.Windows.Forms.TabPage();
			RTEOption = new System.Windows.Forms.TabPage();
			AttributeVAlueHenader = new System.Windows.Forms.ColumnHeader();
			AttrubiteHeader = new System.Windows.Forms.ColumnHeader();
			GeneralListView = new System.Windows.Forms.ListView();
			EventHandlerColumnHeader = new System.Windows.Forms.ColumnHeader();
			EventsColumnHeader = new System.Windows.Forms.ColumnHeader();
			RTEOptionHeader1 = new System.Windows.Forms.ColumnHeader();
			RTEOptionHeader2 = new System.Windows.Forms.ColumnHeader();
			EventListView = new System.Windows.Forms.ListView();
			EventContextMenu = new System.Windows.Forms.ContextMenu();
			attributeContextMenu = new System.Windows.Forms.ContextMenu();
			RTEOptionView = new System.Windows.Forms.ListView();
			insertEvent = new System.Windows.Forms.MenuItem(com.rational.rose.rte.wm.constants.DialogProperties.WMMENUITEM_INSERT);
			deleteEvent_Renamed_Field = new System.Windows.Forms.MenuItem(com.rational.rose.rte.wm.constants.DialogProperties.WMMENUITEM_DELETE);
			insertAttribute = new System.Windows.Forms.MenuItem(com.rational.rose.rte.wm.constants.DialogProperties.WMMENUITEM_INSERT);
			deleteAttribute_Renamed_Field = new System.Windows.Forms.MenuItem(com.rational.rose.rte.wm.constants.DialogProperties.WMMENUITEM_DELETE);
			this.SuspendLayout();
			//
			// wm
			//
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			setHeaderTitle();
			this.AutoScaleBaseSize = new System.Drawing.Size(new System.Drawing.Point(((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.AUTOSCALE_BASE_SIZE).X, ((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.AUTOSCALE_BASE_SIZE).Y));
			this.ClientSize = new System.Drawing.Size(new System.Drawing.Point(((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.CLIENT_SIZE).X, ((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.CLIENT_SIZE).Y));
			this.ShowInTaskbar = false;
			//
			// tabControl1
			//
			tabControl1.ItemSize = new System.Drawing.Size(0, 18);
			tabControl1.Location = new System.Drawing.Point(((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.TABCONTROL1_LOCATION).X, ((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.TABCONTROL1_LOCATION).Y);
			tabControl1.Size = new System.Drawing.Size(new System.Drawing.Point(((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.TABCONTROL1_SIZE).X, ((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.TABCONTROL1_SIZE).Y));
			tabControl1.TabIndex = 0;
			tabControl1.Anchor = (AnchorStyles) (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			tabControl1.SelectedIndex = 1;
			//
			// OK
			//
			OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			OK.Location = new System.Drawing.Point(((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.OK_BUTTON_LOCATION).X, ((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.OK_BUTTON_LOCATION).Y);
			OK.Size = new System.Drawing.Size(new System.Drawing.Point(((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.OK_BUTTON_SIZE).X, ((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.OK_BUTTON_SIZE).Y));
			OK.TabIndex = 1;
			OK.Text = com.rational.rose.rte.wm.constants.DialogProperties.OK_BUTTON_TEXT;
			OK.Anchor = (AnchorStyles) (AnchorStyles.Bottom | AnchorStyles.Right);
			OK.Click += new System.EventHandler(this.onOKClicked);
			this.AcceptButton = OK;
			//
			// CancelButton
			//
			CancelButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			CancelButton.Location = new System.Drawing.Point(((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.CANCEL_BUTTON_LOCATION).X, ((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.CANCEL_BUTTON_LOCATION).Y);
			CancelButton.Size = new System.Drawing.Size(new System.Drawing.Point(((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.CANCEL_BUTTON_SIZE).X, ((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.CANCEL_BUTTON_SIZE).Y));
			CancelButton.TabIndex = 2;
			CancelButton.Text = com.rational.rose.rte.wm.constants.DialogProperties.CANCEL_BUTTON_TEXT;
			CancelButton.Anchor = (AnchorStyles) (AnchorStyles.Bottom | AnchorStyles.Right);
			CancelButton.Click += new System.EventHandler(this.onCancelClicked);
			base.CancelButton = CancelButton;
			//
			// HelpButton
			//
			HelpButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			HelpButton.Location = new System.Drawing.Point(((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.HELP_BUTTON_LOCATION).X, ((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.HELP_BUTTON_LOCATION).Y);
			HelpButton.Size = new System.Drawing.Size(new System.Drawing.Point(((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.HELP_BUTTON_SIZE).X, ((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.HELP_BUTTON_SIZE).Y));
			HelpButton.TabIndex = 3;
			HelpButton.Anchor = (AnchorStyles) (AnchorStyles.Bottom | AnchorStyles.Right);
			HelpButton.Text = com.rational.rose.rte.wm.constants.DialogProperties.HELP_BUTTON_TEXT;
			HelpButton.Click += new System.EventHandler(this.onHelpClicked);
			//
			// General
			//
			General.BackColor = System.Drawing.SystemColors.ControlLight;
			General.Location = new System.Drawing.Point(((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.GENERAL_LOCATION).X, ((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.GENERAL_LOCATION).Y);
			General.Size = new System.Drawing.Size(new System.Drawing.Point(((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.GENERAL_SIZE).X, ((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.GENERAL_SIZE).Y));
			General.TabIndex = 0;
			General.Anchor = (AnchorStyles) (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			General.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.GENERAL_TAB_TITLE;
			//
			// AttributeVAlueHenader
			//
			AttributeVAlueHenader.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.VALUE_HEADER;
			AttributeVAlueHenader.Width = ((System.Int32) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.ATTRVALUE_HEADER_WIDTH);
			//
			// AttrubiteHeader
			//
			AttrubiteHeader.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.ATTRIBUTE_HEADER;
			AttrubiteHeader.Width = ((System.Int32) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.ATTR_HEADER_WIDTH);
			//
			// GeneralListView
			//
			GeneralListView.AutoArrange = false;
			GeneralListView.Location = new System.Drawing.Point(((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.GENERAL_LISTVIEW_LOCATION).X, ((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.GENERAL_LISTVIEW_LOCATION).Y);
			GeneralListView.Size = new System.Drawing.Size(new System.Drawing.Point(((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.GENERAL_LISTVIEW_SIZE).X, ((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.GENERAL_LISTVIEW_SIZE).Y));
			GeneralListView.TabIndex = 0;
			GeneralListView.View = System.Windows.Forms.View.Details;
            GeneralListView.GridLines = true;
			GeneralListView.Anchor = (AnchorStyles) (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			GeneralListView.Columns.Clear();
			GeneralListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]{AttrubiteHeader, AttributeVAlueHenader});
			GeneralListView.ContextMenu = attributeContextMenu;
			attributeContextMenu.MenuItems.Add(insertAttribute);
			attributeContextMenu.MenuItems.Add(deleteAttribute_Renamed_Field);
			GeneralListView.FullRowSelect = true;
			GeneralListView.Click += new System.EventHandler(this.onGeneralViewClicked);
			GeneralListView.DoubleClick += new System.EventHandler(this.onGeneralViewDoubleClicked);
			GeneralListView.GotFocus += new System.EventHandler(this.onGeneralViewGotFocused);
            GeneralListView.MultiSelect = false;
            insertAttribute.Click += new System.EventHandler(this.onInsertAttributeClicked);
			deleteAttribute_Renamed_Field.Click += new System.EventHandler(this.onDeleteAttributeClicked);
			//
			// EventHandlerColumnHeader
			//
			EventHandlerColumnHeader.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.EVENT_HANDLER_HEADER;
			EventHandlerColumnHeader.Width = ((System.Int32) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.EVENTHANDLER_COLUMN_HEADER_WIDTH);
			//
			// EventsColumnHeader
			//
			EventsColumnHeader.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.EVENTS_HEADER;
			EventsColumnHeader.Width = ((System.Int32) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.EVENT_COLUMN_HEADER_WIDTH);
			//
			// insertEvent
			//
			insertEvent.Click += new System.EventHandler(this.onInsertEventClicked);
			//
			// deleteEvent_Renamed_Field
			//
			deleteEvent_Renamed_Field.Click += new System.EventHandler(this.onDeleteEventClicked);
			//
			// Event
			//
			Event.BackColor = System.Drawing.SystemColors.ControlLight;
			Event.Location = new System.Drawing.Point(((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.EVENT_LOCATION).X, ((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.EVENT_LOCATION).Y);
			Event.Size = new System.Drawing.Size(new System.Drawing.Point(((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.EVENT_SIZE).X, ((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.EVENT_SIZE).Y));
			Event.TabIndex = 1;
			Event.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.EVENTS_TAB_TITLE;
			//
			// EventListView
			//
			EventListView.AutoArrange = false;
			EventListView.Anchor = (AnchorStyles) (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            EventListView.BackColor = System.Drawing.Color.White;
			EventListView.ContextMenu = EventContextMenu;
			EventListView.Location = new System.Drawing.Point(((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.EVENT_LISTVIEW_LOCATION).X, ((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.EVENT_LISTVIEW_LOCATION).Y);
			EventListView.Size = new System.Drawing.Size(new System.Drawing.Point(((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.EVENT_LISTVIEW_SIZE).X, ((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.EVENT_LISTVIEW_SIZE).Y));
			EventListView.TabIndex = 0;
            EventListView.MultiSelect = false;
            EventListView.FullRowSelect = true;
            EventListView.View = System.Windows.Forms.View.Details;
            EventListView.GridLines = true;
			EventListView.Columns.Clear();
			EventListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]{EventsColumnHeader, EventHandlerColumnHeader});
			EventListView.ContextMenu = EventContextMenu;
			EventContextMenu.MenuItems.Add(insertEvent);
			EventContextMenu.MenuItems.Add(deleteEvent_Renamed_Field);
			EventListView.Click += new System.EventHandler(this.onEventViewClicked);
			EventListView.DoubleClick += new System.EventHandler(this.onEventViewDoubleClicked);
			EventListView.GotFocus += new System.EventHandler(this.onEventViewGotFocused);
			//
			// RTEOptionHeader1
			//
			RTEOptionHeader1.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.RTE_OPTION_HEADER1;
			RTEOptionHeader1.Width = ((System.Int32) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.RTEOPT_HEADER1_WIDTH);
			//
			// RTEOptionHeader2
			//
			RTEOptionHeader2.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.RTE_OPTION_HEADER2;
			RTEOptionHeader2.Width = ((System.Int32) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.RTEOPT_HEADER2_WIDTH);
			//
			// RTEOption
			//
			RTEOption.BackColor = System.Drawing.SystemColors.ControlLight;
			RTEOption.Location = new System.Drawing.Point(((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.RTEOPT_LOCATION).X, ((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.RTEOPT_LOCATION).Y);
			RTEOption.Size = new System.Drawing.Size(new System.Drawing.Point(((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.RTEOPT_SIZE).X, ((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.RTEOPT_SIZE).Y));
			RTEOption.TabIndex = 2;
			RTEOption.Anchor = (AnchorStyles) (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			RTEOption.Text = com.rational.rose.rte.wm.constants.DialogProperties.Specification.RTE_OPTION_TAB_TITLE;
			//
			// RTEOptionView
			//
			RTEOptionView.AutoArrange = false;
			RTEOptionView.Anchor = (AnchorStyles) (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            RTEOptionView.BackColor = System.Drawing.Color.White;
			RTEOptionView.Location = new System.Drawing.Point(((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.RTEOPTVIEW_LOCATION).X, ((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.RTEOPTVIEW_LOCATION).Y);
			RTEOptionView.Size = new System.Drawing.Size(new System.Drawing.Point(((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.RTEOPTVIEW_SIZE).X, ((System.Drawing.Point) com.rational.rose.rte.wm.constants.DialogProperties.PropertySheetTwoTabRTE.RTEOPTVIEW_SIZE).Y));
			RTEOptionView.TabIndex = 0;
            RTEOptionView.MultiSelect = false;
            RTEOptionView.FullRowSelect = true;
			RTEOptionView.View = System.Windows.Forms.View.Details;
			RTEOptionView.GridLines = true;
			RTEOptionView.Columns.Clear();
			RTEOptionView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]{RTEOptionHeader1, RTEOptionHeader2});
			RTEOptionView.FullRowSelect = true;
			RTEOptionView.DoubleClick += new System.EventHandler(this.onRTEOptionViewDoubleClicked);
			RTEOptionView.MultiSelect = false;
			//
			// PropertySheetTwoTabPage
			//
			this.Controls.AddRange(new System.Windows.Forms.Control[]{HelpButton, CancelButton, OK, tabControl1});
			tabControl1.Controls.Clear();
			tabControl1.Controls.AddRange(new System.Windows.Forms.Control[]{General, Event, RTEOption});
			General.Controls.Clear();
			General.Controls.AddRange(new System.Windows.Forms.Control[]{GeneralListView});
			Event.Controls.Clear();
			Event.Controls.AddRange(new System.Windows.Forms.Control[]{EventListView});
			RTEOption.Controls.Clear();
			RTEOption.Controls.AddRange(new System.Windows.Forms.Control[]{RTEOptionView});
			this.ResumeLayout(false);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.PropertySheetTwoTabPageWithRTEOpt_HelpRequested);
		}
		#endregion
		/// This method is used to add an empty attribute ie, string ""
		// in the attributes list. This method adds an new attribute
		// at the end of attributes list
		// 
		private void  addAttribute()
		{
			// get the next item index to  insert new attribute
			int index = m_attributeCount + 1;
			// create a default attribute name
			String newAttribute = "Attribute_" + System.Convert.ToString(index);
			// add to
			String value_Renamed = "";
			// The count is used as the index, so the new row goes at the end. With 3 rows,
			// "Attribute_4" is inserted at index 3.
			addAttributeAt(newAttribute, value_Renamed, m_attributeCount);
		}
		// this method is used to add a new attribute with a specified Key and specified Value
		// at the specified index in the attribute list
		// 
		private void  addAttributeAt(String key, String value_Renamed, int index)
		{
			// Add the key value pair to thelist view
			ListViewItem tempListViewItem = GeneralListView.Items.Insert(index, key, 0);
			ListViewItem.ListViewSubItemCollection collection = tempListViewItem.SubItems;
			{
				ListViewItem item;
				collection.AddRange(new String[]{value_Renamed});
				item = tempListViewItem;
				
				// add to the modified data storage as well
				m_modifiedKeyValues.Attributes.addValueAtIndex(key, value_Renamed, index);
				// Each insert moves focus and selection to the new row. After a bulk add, the last
				// added row ends up selected.
				item.Focused = true;
				item.Selected = true;
				m_attributeCount++;
			}
		}
		// This method takes an array of string which contains
		// attribute names and empty values and add them to the General tab prpert sheet.
		// 
		protected internal virtual void  addAttributesWithoutValue(String[] attributes)
		{
			// this is added to all the attributes that are specified
			// find the index at which the next attribute will
			int insertionIndex = GeneralListView.Items.Count;
			// Rows are appended after the existing ones in array order, each with an empty value.
			for (int i = 0; i < attributes.Length; i++)
			{
				String key = attributes[i];
				// send in an empty value for attribute that require new values
				String value_Renamed = "";
				addAttributeAt(key, value_Renamed, insertionIndex);
				insertionIndex++;
			}
		}
		// this method takes strigns represening the attribute names and string representing
		// the attribute values and populates the list view that has attributes and their values
		// 
		// 
		protected internal virtual void  addAttributesWithValue(String[] attributes, String[] values)
		{
			// this is added to all the attributes that are specified
			// find the index at which the next attribute will
			int insertionIndex = GeneralListView.Items.Count;
			{
				String key, value_Renamed;
				int i = 0;
				for (; i < attributes.Length; i++)
				{
					key = attributes[i];
					// values must have at least as many entries as attributes. Otherwise the
					// lookup throws IndexOutOfRangeException.
					value_Renamed = values[i];
					addAttributeAt(key, value_Renamed, insertionIndex);
					insertionIndex++;
				}
			}
		}
		/// This method is used to add an empty event, after the currently
		// selected event, in the event list. This method simply adds an 
		// empty event handler, ie, string "" at the end of the list.
		// 
		private void  addEvent()
		{
			// get the next item index to  insert new event
			int index = m_eventCount + 1;
			// create a default event handler
			String newEvent = "Event_" + System.Convert.ToString(index);
			// add the event handler to the end of the list
			String value_Renamed = "";
			// With 2 events, "Event_3" is appended at index 2.
			addEventAt(newEvent, value_Renamed, m_eventCount);
		}
		// this method is used to add a new Event with the specified event handler
		// at the specified index in the Event list
		private void  addEventAt(String key, String value_Renamed, int index)
		{
			// Add the key value pair to thelist view
			ListViewItem tempListViewItem = EventListView.Items.Insert(index, key, 0);
			ListViewItem.ListViewSubItemCollection collection = tempListViewItem.SubItems;
			{
				ListViewItem item;
				collection.AddRange(new String[]{value_Renamed});
				item = tempListViewItem;
				
				// add to the modified data storage as well
				m_modifiedKeyValues.Events.addValueAtIndex(key, value_Renamed, index);
				item.Focused = true;
				item.Selected = true;
				m_eventCount++;
			}
		}
		// This method takes an array of string which contains
		// Event names and and sets an empty handler for each of them. This method
		// used to add events to the Events tab property sheet.
		//  
		protected internal virtual void  addEventsWithoutValue(String[] events)
		{
			// this is added to all the events that are specified
			// find the index at which the next event handler goes in
			int insertionIndex = EventListView.Items.Count;
			for (int i = 0; i < events.Length; i++)
			{
				String eventName = events[i];
				String eventHandler = "";
				addEventAt(eventName, eventHandler, insertionIndex);
				insertionIndex++;
			}
		}
		// this method is used to add a bunch of new Events with the specified event handlers
		// in the specified order at the end of the Event list.
		// this meethod is used to add events to the Events Tab property sheet.
		protected internal virtual void  addEventsWithValue(String[] events, String[] handlers)
		{
			// this is added to all the events that are specified
			// find the index at which the next event handler goes in
			int insertionIndex = EventListView.Items.Count;
			{
				String eventName, eventHandler;
				int i = 0;
				for (; i < events.Length; i++)
				{
					eventName = events[i];
					// handlers must have at least as many entries as events.
					eventHandler = handlers[i];
					addEventAt(eventName, eventHandler, insertionIndex);
					insertionIndex++;
				}
			}
		}
		// this method is used to add a new RTE option with the specified value
		// at the specified index in the RTE option list
		private void  addRTEOptionAt(String key, String value_Renamed, int index)
		{
			// Add the key value pair to thelist view
			ListViewItem tempListViewItem = RTEOptionView.Items.Insert(index, key, 0);
			ListViewItem.ListViewSubItemCollection collection = tempListViewItem.SubItems;
			{
				ListViewItem item;
				collection.AddRange(new String[]{value_Renamed});
				item = tempListViewItem;
				
				// add to the modified data storage as well
				m_modifiedKeyValues.RTEOptions.addValueAtIndex(key, value_Renamed, index);
				// Unlike attributes and events, RTE options keep no counter, because no insert or
				// delete is offered for them.
				item.Focused = true;
				item.Selected = true;
			}
		}
		// this meethod is used to add events to the RTEOption Tab property sheet.
		protected internal virtual void addRTEOptionsWithValue(String[] events, String[] handlers)
		{
			// this is added to all the events that are specified
			// find the index at which the next event handler goes in
			int insertionIndex = RTEOptionView.Items.Count;
			{
				String eventName, eventHandler;
				int i = 0;
				for (; i < events.Length; i++)
				{
					eventName = events[i];
					// handlers must have at least as many entries as events.
					eventHandler = handlers[i];
					addRTEOptionAt(eventName, eventHandler, insertionIndex);
					insertionIndex++;
				}
			}
		}
		// this method is used to delete an already added attribute and its value from the
		// attribute list
		private void deleteAttribute()
		{
			ListViewItem viewItem = SelectedAttribute;
			if (viewItem != null)
			{
				// remove the item from the view as well as from the modified data
				int index = viewItem.Index;
				GeneralListView.Items.RemoveAt(index);
				m_modifiedKeyValues.Attributes.removeValueAtIndex(index);
				
				int listCount = GeneralListView.Items.Count;
				// Another row is selected only while more than one row remains. When the last row
				// was deleted, index now equals the count and is stepped back by one. For example,
				// with 3 rows, deleting index 2 leaves a count of 2, so row 1 is selected.
				if (listCount > 1)
				{
					if (index == listCount)
					{
						index--;
					}
					ListViewItem lastItem = GeneralListView.Items[index];
					lastItem.Focused = true;
					lastItem.Selected = true;
				}
				// m_attributeCount must stay equal to the row count, because addAttribute uses it
				// both as the insertion index and in the default name.
				m_attributeCount--;
			}
		}
		// This method is used to delete an event from the event list
		private void deleteEvent()
		{
			ListViewItem viewItem = SelectedEvent;
			if (viewItem != null)
			{
				// remove the item from the view..
				int index = viewItem.Index;
				EventListView.Items.RemoveAt(index);
				m_modifiedKeyValues.Events.removeValueAtIndex(index);
				int listSize = EventListView.Items.Count;
				if (listSize > 1)
				{
					if (index == EventListView.Items.Count)
					{
						index--;
					}
					ListViewItem lastItem = EventListView.Items[index];
					lastItem.Focused = true;
					lastItem.Selected = true;
				}
				// m_eventCount must stay equal to the row count, because addEvent uses it as the
				// insertion index and in the default name.
				m_eventCount--;
			}
		}
		// this method is used to initialize a new dialog that will display the specification
		// sheet for the selected event.
		//
		private void  displayEventSpecSheet(ListViewItem selectedItem)
		{
			String[] eventHandler = new String[2];
			eventHandler[0] = selectedItem.Text;
			eventHandler[1] = selectedItem.SubItems[1].Text;
			// The dialog edits the eventHandler array in place. The values are read back into the
			// row after the modal dialog closes.
			EventSpecificationSheet specSheet = new EventSpecificationSheet(eventHandler);
			specSheet.ShowDialog();
				
			selectedItem.Text = eventHandler[0];
			selectedItem.SubItems[1].Text = eventHandler[1];
		}
		// this method is used to initialize a new dialog that will display the specification
		// sheet for the selected attribute.
		// 
		protected internal virtual void  displayItemSpecSheet(ListViewItem selectedItem, bool isDefault)
		{
			String[] eventHandler = new String[2];
			eventHandler[0] = selectedItem.Text;
			eventHandler[1] = selectedItem.SubItems[1].Text;
			AttributeSpecSheet specSheet = new AttributeSpecSheet(eventHandler, isDefault);
			specSheet.ShowDialog();
			// A null value from the attribute sheet is stored as an empty string, so the sub-item
			// text and the stored value are never null.
			if (eventHandler[1] == null)
				eventHandler[1] = "";
			selectedItem.Text = eventHandler[0];
			selectedItem.SubItems[1].Text = eventHandler[1];
		}
		// this method is used to initialize a new dialog that will display the specification
		// sheet for the selected RTE option.
		//
		private void  displayRTEOptionSpecSheet(ListViewItem selectedItem)
		{
			String[] optionname = new String[2];
			optionname[0] = selectedItem.Text;
			optionname[1] = selectedItem.SubItems[1].Text;
			// get the specification sheet dialog fo the selected option
			Form specSheet = null;
			// Option names are matched without regard to case. Each match chooses which dialog,
			// and which list of choices, is offered for that option.
			if (optionname[0].ToUpper().Equals(("RTE synchronization").ToUpper()))
			{
				String[] list = new String[2];
				for (int i = 0; i < 2; i++)
				{
					// Only the first two entries of GENERATE_CODE_OPTION are offered.
					list[i] = WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION[i];
				}
				specSheet = new RTEOptionSpecSheet(optionname, list);
			}
			else if (optionname[0].ToUpper().Equals(("Resolve relative paths dynamically").ToUpper()))
			{
				String[] list = new String[3];
				for (int i = 0; i < 3; i++)
				{
					// Only the first three entries of RESOLVE_PATH_OPTION are offered.
					list[i] = WebModelerAddin.RTEOptions.RESOLVE_PATH_OPTION[i];
				}
				specSheet = new RTEOptionSpecSheet(optionname, list);
			}
			else if (optionname[0].ToUpper().Equals(("File Name").ToUpper()))
			{
				specSheet = new AttributeSpecSheet(optionname, true);
			}
			
			
			specSheet.ShowDialog();
			
			selectedItem.Text = optionname[0];
			selectedItem.SubItems[1].Text = optionname[1];
		}
		/// <returns> The tile that should appear for the property sheet
		/// </returns>
		public virtual String getHeaderTitle()
		{
			return "";
		}
		// this method determines if the attribute or event is a default one or not
		// 
		// 
		protected internal virtual bool isDefaultAttributeTag(String attributeName)
		{
			// Derived sheets override this to protect their default entries. The base class treats
			// nothing as a default.
			return false;
		}
		protected internal virtual bool isDefaultEventTag(String attributeName)
		{
			return false;
		}
		/// this method is used to populate the various events and attributes
		// in the appropriate places in the UI. It takes into consideration
		// the default values specified and the values associated with the 
		// given element.
		// 
		protected internal virtual void  populateData()
		{
			// populate attributes data
			
			PropertyContainer attributes = new PropertyContainer(DefaultAttributes);
			PropertyContainer events = new PropertyContainer(DefaultEvents);
			PropertyContainer rteOptions = new PropertyContainer(DefaultRTEOptions);
			
			// create the key values of all the attributes
			String tempKey, tempValue;
			int index;
			
			// add the key values from the spec 
			
			// go thru this loop and override the key values of default attributes
			// and add the key values of non default attributes
			for (int i = 0; i < m_keyValues.Attributes.Keys.Length; i++)
			{
				tempKey = m_keyValues.Attributes.getKeyAtIndex(i);
				tempValue = m_keyValues.Attributes.getValueAtIndex(i);
				index = attributes.getIndexOfKey(tempKey);
				// A key that matches a default keeps the default's position and only takes the
				// element's value.
				if (index >= 0)
				{
					// override the key in the existing attributes
					attributes.setValueAtIndex(index, tempValue);
				}
				else
				{
					// add a new key 
					attributes.addValue(tempKey, tempValue);
				}
			}
			
			// populate the key value pair into the list view
			addAttributesWithValue(attributes.Keys, attributes.Values);
			
			// go thru this loop and override the key values of default events
			// and add the key values of non default events
			for (int i = 0; i < m_keyValues.Events.Keys.Length; i++)
			{
				tempKey = m_keyValues.Events.getKeyAtIndex(i);
				tempValue = m_keyValues.Events.getValueAtIndex(i);
				index = events.getIndexOfKey(tempKey);
				if (index >= 0)
				{
					// override the key in the existing events
					events.setValueAtIndex(index, tempValue);
				}
				else
				{
					// add a new key 
					events.addValue(tempKey, tempValue);
				}
			}
			
			// populate the key value pair into the list view
			addEventsWithValue(events.Keys, events.Values);
			
			for (int i = 0; i < m_keyValues.RTEOptions.Keys.Length; i++)
			{
				tempKey = m_keyValues.RTEOptions.getKeyAtIndex(i);
				tempValue = m_keyValues.RTEOptions.getValueAtIndex(i);
				index = rteOptions.getIndexOfKey(tempKey);
				if (index >= 0)
				{
					// override the key in the existing events
					rteOptions.setValueAtIndex(index, tempValue);
				}
				else
				{
					// add a new key 
					rteOptions.addValue(tempKey, tempValue);
				}
			}
			
			// populate the key value pair into the list view
			addRTEOptionsWithValue(rteOptions.Keys, rteOptions.Values);
		}
		// this method is invoked of the user clicks a move button in the
		// attribute tool bar
		private void  onAttributeToolBarButtonClicked(System.Object source, System.Windows.Forms.ToolBarButtonClickEventArgs event_Renamed)
		{
			int commandGiven = event_Renamed.Button.ImageIndex;
			ListViewItem viewItem = SelectedAttribute;
			// SelectedAttribute returns null when nothing is selected, so this handler expects a
			// selection to exist.
			int index = viewItem.Index;
			switch (commandGiven)
			{
				
				case 0: // move down
					deleteAttribute();
					addAttributeAt(viewItem.Text, viewItem.SubItems[1].Text, ++index);
					break;
				
				case 1: // move up
					// A move is a delete followed by a re-insert. viewItem still holds its text
					// and value after being removed from the list, so it can be re-added at index
					// plus or minus one.
					deleteAttribute();
					addAttributeAt(viewItem.Text, viewItem.SubItems[1].Text, --index);
					break;
				
				default: 
					break;
				}
		}
		// This method is the event handler for the cancel button in the dialog it
		// does nothing but close the dialog
		// 
		private void  onCancelClicked(System.Object source, System.EventArgs event_Renamed)
		{
			// Cancel closes the dialog without copying anything back, so the element keeps the
			// values it had when the dialog opened.
			Dispose();
		}
		// this method is invoked of the user clicks the delete attribute button in the
		// attribute tool bar
		private void  onDeleteAttributeClicked(System.Object source, System.EventArgs event_Renamed)
		{
			deleteAttribute();
		}
		// this method is invoked of the user clicks the delete event button in the
		// event tool bar
		private void  onDeleteEventClicked(System.Object source, System.EventArgs event_Renamed)
		{
			deleteEvent();
		}
		// this method is invoked of the user clicks a move button in the
		// event tool bar
		private void  onEventToolBarButtonClicked(System.Object source, System.Windows.Forms.ToolBarButtonClickEventArgs event_Renamed)
		{
			int commandGiven = event_Renamed.Button.ImageIndex;
			ListViewItem viewItem = SelectedEvent;
			int index = viewItem.Index;
			
			switch (commandGiven)
			{
				
				case 0: // move down
					deleteEvent();
					addEventAt(viewItem.Text, viewItem.SubItems[1].Text, ++index);
					break;
				
				case 1: // move up
					deleteEvent();
					addEventAt(viewItem.Text, viewItem.SubItems[1].Text, --index);
					break;
				
				default: 
					break;
				}
		}
		// this method is invoked when the user clicks on the events list view
		private void  onEventViewClicked(System.Object source, System.EventArgs event_Renamed)
		{
			ListViewItem[] viewitems = new ListViewItem[EventListView.SelectedItems.Count];
			EventListView.SelectedItems.CopyTo(viewitems, 0);
			if (viewitems.Length > 0)
			{
				String selectedEvent = viewitems[0].Text;
				// Default events cannot be deleted from the context menu. Insert stays available
				// whether or not a row is selected.
				if (isDefaultEventTag(selectedEvent))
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
		// this method is invoked when the user double clicks on one of the event item
		// in the list view
		private void  onEventViewDoubleClicked(System.Object source, System.EventArgs event_Renamed)
		{
			ListViewItem selectedItem = SelectedEvent;
			if (selectedItem != null)
			{
				displayEventSpecSheet(selectedItem);
				int index = selectedItem.Index;
				String value_Renamed = selectedItem.SubItems[1].Text;
				// Only the handler is written back here. The event name in the working copy is
				// left as it was stored.
				m_modifiedKeyValues.Events.setValueAtIndex(index, value_Renamed);
			}
		}
		// this method is invoked when the user shifts focus on to the events list view
		// 
		private void  onEventViewGotFocused(System.Object source, System.EventArgs event_Renamed)
		{
			base.OnGotFocus(event_Renamed);
		}
		// this method is invoked when the user clicks on the attributes list view
		// 
		private void  onGeneralViewClicked(System.Object source, System.EventArgs event_Renamed)
		{
			ListViewItem[] viewitems = new ListViewItem[GeneralListView.SelectedItems.Count];
			GeneralListView.SelectedItems.CopyTo(viewitems, 0);
			if (viewitems.Length > 0)
			{
				// Default attributes cannot be deleted from the context menu. Insert stays
				// available whether or not a row is selected.
				if (isDefaultAttributeTag(viewitems[0].Text))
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
		// this method is invoked when the user double clicks on one of the attribute item
		// in the list view
		private void  onGeneralViewDoubleClicked(System.Object source, System.EventArgs event_Renamed)
		{
			ListViewItem selectedItem = SelectedAttribute;
			if (selectedItem != null)
			{
				// isDefault is passed to the attribute sheet, which receives it as its second
				// argument.
				bool isDefault = false;
				if (isDefaultAttributeTag(selectedItem.Text))
				{
					isDefault = true;
				}
				displayItemSpecSheet(selectedItem, isDefault);
				int index = selectedItem.Index;
				String key = selectedItem.Text;
				String value_Renamed = selectedItem.SubItems[1].Text;
				// Both the key and the value are written back, because the attribute sheet may
				// rename the attribute.
				m_modifiedKeyValues.Attributes.setKeyAtIndex(index, key);
				m_modifiedKeyValues.Attributes.setValueAtIndex(index, value_Renamed);
			}
		}
		// this method is invoked when the user shifts focus on to the attributes list view
		private void  onGeneralViewGotFocused(System.Object source, System.EventArgs event_Renamed)
		{
			base.OnGotFocus(event_Renamed);
		}
		// this method is invoked of the user clicks the insert attribute button in the
		// attribute tool bar
		private void  onInsertAttributeClicked(System.Object source, System.EventArgs event_Renamed)
		{
			addAttribute();
		}
		// this method is invoked of the user clicks the insert event button in the
		// event tool bar
		private void  onInsertEventClicked(System.Object source, System.EventArgs event_Renamed)
		{
			addEvent();
		}
		// This method is invoked when the user presses the OK command button, Here
		// the data in the UI is copied to the spec sheet and the dialog is closed
		// 
		private void  onOKClicked(System.Object source, System.EventArgs event_Renamed)
		{
			// cope all of the key value pairs to the key values
			if (updateName() == true)
			{
				IPropertyContainer attrs = m_modifiedKeyValues.Attributes;
				IPropertyContainer evnts = m_modifiedKeyValues.Events;
				IPropertyContainer rteOptions = m_modifiedKeyValues.RTEOptions;
				
				// remove all the data in the key values
				m_keyValues.Attributes.removeAll();
				m_keyValues.Events.removeAll();
				m_keyValues.RTEOptions.removeAll();
				
				// get the data from the modified values and populate them 
				// to the exiting key values that will be returned 
				
				int size = attrs.Keys.Length;
				String[] keys;
				String[] values;
				
				// When the working copy is empty, the target has already been cleared, so the
				// element ends up with no attributes.
				if (size > 0)
				{
					keys = attrs.Keys;
					values = attrs.Values;
					for (int i = 0; i < size; i++)
					{
						// add attribute to the key value pair
						m_keyValues.Attributes.addValue(keys[i], values[i]);
					}
				}
				else
				{
					m_keyValues.Attributes.removeAll();
				}
				
				size = evnts.Keys.Length;
				if (size > 0)
				{
					keys = evnts.Keys;
					values = evnts.Values;
					for (int i = 0; i < size; i++)
					{
						// add event and handler to the key value pair
						m_keyValues.Events.addValue(keys[i], values[i]);
					}
				}
				else
				{
					m_keyValues.Events.removeAll();
				}
				size = rteOptions.Keys.Length;
				keys = rteOptions.Keys;
				values = rteOptions.Values;
				for (int i = 0; i < size; i++)
				{
					// add event and handler to the key value pair
					m_keyValues.RTEOptions.addValue(keys[i], values[i]);
				}
				
				// close the current dialog
				Dispose();
			}
		}
		// This method is invoked when the user presses the Help command button, Here
		// the appropriate help is displayed according to the tab page that is curently
		// in display
		// 
		private void  onHelpClicked(System.Object source, System.EventArgs event_Renamed)
		{
			IWmPersistantStorageFacade persistanceFacade = WebModelerFactory.Instance.PersistantStorageFacade;
			// Only the selected tab page is visible, so Visible tells which tab the help request
			// is for.
			if (General.Visible)
			{
				// process the help of the Attributes tab
				onGeneralTabHelp(persistanceFacade.HelpFile);
			}
			else if (Event.Visible)
			{
				// process the help of the Events tab
				onEventTabHelp(persistanceFacade.HelpFile);
			}
			else if (RTEOption.Visible)
			{
				// process the help of the RTEOption tab
				onRTEOptionTabHelp(persistanceFacade.HelpFile);
			}
		}
		// this method processes the help in the attribute stab
		protected internal virtual void  onGeneralTabHelp(String HelpFilePath)
		{
			// do nothing here. the derive will implement it appropriately
		}
		// this method processes the help in the Events stab
		protected internal virtual void  onEventTabHelp(String HelpFilePath)
		{
			// SPECIFICATION_EVENTS is the help context id passed to WinHelp for the Events tab.
			Win32Api.User32.WinHelp(Handle.ToInt32(), HelpFilePath, Win32Api.Windows.HELP_CONTEXT, DialogProperties.HelpTopics.SPECIFICATION_EVENTS);
		}
		// this method processes the help in the RTEOption stab
		protected internal virtual void  onRTEOptionTabHelp(String HelpFilePath)
		{
			// SPECIFICATION_RTEOPTIONS is the help context id passed to WinHelp for the RTE option tab.
			Win32Api.User32.WinHelp(Handle.ToInt32(), HelpFilePath, Win32Api.Windows.HELP_CONTEXT, DialogProperties.HelpTopics.SPECIFICATION_RTEOPTIONS);
		}
		// this method is invoked when the user double clicks on one of the RTEOption Item
		// in the list view
		public virtual void  onRTEOptionViewDoubleClicked(System.Object source, System.EventArgs event_Renamed)
		{
			ListViewItem selectedItem = SelectedRTEOption;
			if (selectedItem != null)
			{
				displayRTEOptionSpecSheet(selectedItem);
				int index = selectedItem.Index;
				String value_Renamed = selectedItem.SubItems[1].Text;
				// Only the option value is written back; the option name is kept as stored.
				m_modifiedKeyValues.RTEOptions.setValueAtIndex(index, value_Renamed);
			}
		}
		// This method sets the header title
		public virtual void  setHeaderTitle()
		{
			// The title comes from the virtual getHeaderTitle. It is set once in
			// InitializeComponent, before m_name is assigned, and again by the named constructor
			// afterwards.
			this.Text = getHeaderTitle();
		}
		public virtual bool updateName()
		{
			return true;
		}
		public static void  main(String[] args)
		{
			// load the attributes and events specification sheet
			DoublePagePropertySpecification spec = new DoublePagePropertySpecification();
			Application.Run(new PropertySheetTwoTabPage(spec));
			
		}
		private void  PropertySheetTwoTabPageWithRTEOpt_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			// F1 goes through the same per-tab help as the Help button. Setting Handled stops the
			// request from being passed on further.
			onHelpClicked(sender, hlpevent);
			hlpevent.Handled = true;
		}
	}
}
