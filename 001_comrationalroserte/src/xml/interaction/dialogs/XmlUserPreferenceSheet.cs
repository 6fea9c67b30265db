/*
 * Shows a modal, tabbed Windows Forms dialog over an IPropertyContainer and writes four boolean
 * flags back to it. The constructor builds the controls, stores the container and then calls
 * populateData, which sets the check boxes from the string values of four keys. On OK, onOKClicked
 * writes each of those boxes back as "TRUE" or "FALSE" at its key's index and disposes the form.
 * Cancel only disposes the form, so the container keeps its values. Rows in the schema list view
 * are mirrored, index for index, in a separate container, m_modifiedKeyValues, and
 * m_defaultSchemaCount counts them.
 */
namespace com.rational.rose.rte.xml.interaction.dialogs
{
	using System;
	using Form = System.Windows.Forms.Form;
	using Button = System.Windows.Forms.Button;
	using TabPage = System.Windows.Forms.TabPage;
	using TabControl = System.Windows.Forms.TabControl;
	using ListView = System.Windows.Forms.ListView;
	using ColumnHeader = System.Windows.Forms.ColumnHeader;
	using ToolBarButton = System.Windows.Forms.ToolBarButton;
	using ToolBar = System.Windows.Forms.ToolBar;
	using ImageList = System.Windows.Forms.ImageList;
	using ListViewItem = System.Windows.Forms.ListViewItem;
	using MenuItem = System.Windows.Forms.MenuItem;
	using ContextMenu = System.Windows.Forms.ContextMenu;
	using CheckBox = System.Windows.Forms.CheckBox;
	using ComboBox = System.Windows.Forms.ComboBox;
	using GroupBox = System.Windows.Forms.GroupBox;
	using RadioButton = System.Windows.Forms.RadioButton;
	using PropertyContainer = com.rational.rose.rte.common.utility.PropertyContainer;

    using DialogProperties	= com.rational.rose.rte.xml.constants.DialogProperties;

	/// <summary> This class displays the user preference sheet for the XML model. The sheet shows
	/// the "Default Schema", "Directed Modeling" and RTE option tabs.
	/// <P>
	/// The preferences are written back to the property container on "OK" button clicked. They will not change
	/// on "Cancel" button clicked.
	/// </P>
	/// </summary>
	public class XmlUserPreferenceSheet:Form, IUserPreferenceSheet
	{
		/// <summary>
		/// Created in InitBlock and disposed in Dispose when disposing is true.
		/// </summary>
		internal System.ComponentModel.Container components;
		internal TabControl tabControl1;
		internal Button OK;
		/// <summary>
		/// Hides Form.CancelButton; InitializeComponent assigns this button to base.CancelButton,
		/// so pressing Escape clicks it and runs onCancelClicked.
		/// </summary>
		internal Button CancelButton;
		/// <summary>
		/// Hides Form.HelpButton, so inside this class the name refers to this button, not to the
		/// form's caption help flag.
		/// </summary>
		internal Button HelpButton;
		internal TabPage defaultSchema;
		internal TabPage directedModeling;
		internal TabPage RTEOption;
		internal ColumnHeader modelFile;
		internal ColumnHeader NSName;
		internal ColumnHeader reference;
		internal ColumnHeader NSPrefix;
		internal ListView defaultSchemaView;
		internal ContextMenu attributeContextMenu;
		internal MenuItem insertSchema;
		internal MenuItem deleteSchema;
		internal CheckBox dModelingFeatures;
		internal GroupBox showDialogs;
		internal CheckBox showNewNamespace;
		internal CheckBox showNamespaceRef;
		internal CheckBox highlightInvalidRel;
		internal CheckBox elementDlg;
		public virtual com.rational.rose.rte.common.utility.IPropertyContainer UserPreferences
		{
			get
			{
				return m_keyValues;
			}
			
		}
		/// <summary>
		/// This property and the two after it return a new empty array on each call.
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
        /// Rows added through addAttributeAt, less those removed by deleteAttribute; addAttribute
        /// inserts at this index and builds its key from it.
        /// </summary>
        internal int m_defaultSchemaCount = 0;
		/// <summary>
		/// The container passed to the constructor; populateData reads it and onOKClicked writes to
		/// it.
		/// </summary>
		protected internal com.rational.rose.rte.common.utility.IPropertyContainer m_keyValues;
		/// <summary>
		/// Holds the schema list rows at the same indexes as the view; onOKClicked writes only
		/// m_keyValues, not this container.
		/// </summary>
		protected internal com.rational.rose.rte.common.utility.IPropertyContainer m_modifiedKeyValues;
		protected internal System.String m_name;
		private ListViewItem SelectedAttribute
		{
			get
			{
				// Copying into an array and taking element 0 returns the single selected row,
				// since MultiSelect is false, or null when nothing is selected.
				System.Windows.Forms.ListViewItem[] selectedAttributes = new System.Windows.Forms.ListViewItem[defaultSchemaView.SelectedItems.Count];
				defaultSchemaView.SelectedItems.CopyTo(selectedAttributes, 0);
				if (selectedAttributes.Length > 0)
				{
					return selectedAttributes[0];
				}
				return null;
			}
			
		}
		/// <summary> Constructor of XmlUserPreferenceSheet.</summary>
		public XmlUserPreferenceSheet(com.rational.rose.rte.common.utility.IPropertyContainer propertySpec):base()
		{
			// Order matters: InitBlock must create components and m_modifiedKeyValues first, and
			// populateData needs both the controls and m_keyValues, so it runs last; a null
			// propertySpec makes populateData throw NullReferenceException.
			InitBlock();
			InitializeComponent();
			m_keyValues = propertySpec;
			populateData();
		}
		
		/// <summary> Show the UserPreference property sheet dialog.</summary>
		public virtual void  display()
		{
            // Blocks until the form closes; the OK and Cancel handlers end it by disposing the
            // form.
            ShowDialog();
		}
		
		/// <summary> Clean up any resources being used.</summary>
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
		
		/// <summary> Required method for Visual Designer support. Do not use the code editor to modify
		/// the contents of this method.
		/// </summary>
		private void  InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.OK = new System.Windows.Forms.Button();
			this.CancelButton = new System.Windows.Forms.Button();
			this.HelpButton = new System.Windows.Forms.Button();
			this.defaultSchema = new System.Windows.Forms.TabPage();
			this.directedModeling = new System.Windows.Forms.TabPage();
			this.RTEOption = new System.Windows.Forms.TabPage();
			this.modelFile = new System.Windows.Forms.ColumnHeader();
			this.NSName = new System.Windows.Forms.ColumnHeader();
			this.reference = new System.Windows.Forms.ColumnHeader();
			this.NSPrefix = new System.Windows.Forms.ColumnHeader();
			this.defaultSchemaView = new System.Windows.Forms.ListView();
			this.attributeContextMenu = new System.Windows.Forms.ContextMenu();
			this.insertSchema = new System.Windows.Forms.MenuItem(DialogProperties.UserPreferences.MENU_INSERT);
			this.deleteSchema = new System.Windows.Forms.MenuItem(DialogProperties.UserPreferences.MENU_DELETE);
			this.dModelingFeatures = new System.Windows.Forms.CheckBox();
			this.showDialogs = new System.Windows.Forms.GroupBox();
			this.showNewNamespace = new System.Windows.Forms.CheckBox();
			this.showNamespaceRef = new System.Windows.Forms.CheckBox();
			this.highlightInvalidRel = new System.Windows.Forms.CheckBox();
			this.elementDlg = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			//
			// Initialize the dialog's sizing and dimension.
			//
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			setHeaderTitle();
			this.AutoScaleBaseSize = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.UserPreferences.AUTOSCALEBASE_SIZE.X, DialogProperties.UserPreferences.AUTOSCALEBASE_SIZE.Y));
			this.ClientSize = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.UserPreferences.CLIENT_SIZE.X, DialogProperties.UserPreferences.CLIENT_SIZE.Y));
			// 
			// tabControl1
			// 
			this.tabControl1.ItemSize = new System.Drawing.Size(0, 18);
			this.tabControl1.Location = new System.Drawing.Point(DialogProperties.UserPreferences.TABCONTROL_LOCATION.X, DialogProperties.UserPreferences.TABCONTROL_LOCATION.Y);
			this.tabControl1.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.UserPreferences.TABCONTROL_SIZE.X, DialogProperties.UserPreferences.TABCONTROL_SIZE.Y));
			this.tabControl1.TabIndex = 0;
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.tabControl1.SelectedIndex = 1;
			// 
			// OK
			// 
			this.OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.OK.Location = new System.Drawing.Point(DialogProperties.UserPreferences.OK_BUTTON_LOCATION.X, DialogProperties.UserPreferences.OK_BUTTON_LOCATION.Y);
			this.OK.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.UserPreferences.OK_BUTTON_SIZE.X, DialogProperties.UserPreferences.OK_BUTTON_SIZE.Y));
			this.OK.TabIndex = 1;
			this.OK.Text = DialogProperties.OK_BUTTON_TEXT;
			this.OK.Anchor = ((System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.OK.Click += new System.EventHandler(this.onOKClicked);
			this.AcceptButton = OK;
			// 
			// CancelButton
			// 
			this.CancelButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.CancelButton.Location = new System.Drawing.Point(DialogProperties.UserPreferences.CANCEL_BUTTON_LOCATION.X, DialogProperties.UserPreferences.CANCEL_BUTTON_LOCATION.Y);
			this.CancelButton.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.UserPreferences.CANCEL_BUTTON_SIZE.X, DialogProperties.UserPreferences.CANCEL_BUTTON_SIZE.Y));
			this.CancelButton.TabIndex = 2;
			this.CancelButton.Text = DialogProperties.CANCEL_BUTTON_TEXT;
			this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.CancelButton.Click += new System.EventHandler(this.onCancelClicked);
			base.CancelButton = CancelButton;
			// 
			// HelpButton
			// 
			this.HelpButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.HelpButton.Location = new System.Drawing.Point(DialogProperties.UserPreferences.HELP_BUTTON_LOCATION.X, DialogProperties.UserPreferences.HELP_BUTTON_LOCATION.Y);
			this.HelpButton.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.UserPreferences.HELP_BUTTON_SIZE.X, DialogProperties.UserPreferences.HELP_BUTTON_SIZE.Y));
			this.HelpButton.TabIndex = 3;
			this.HelpButton.Anchor = ((System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.HelpButton.Text = DialogProperties.HELP_BUTTON_TEXT;
			this.HelpButton.Click += new System.EventHandler(this.onHelpClicked);
			// 
			// defaultSchema
			// 
			this.defaultSchema.BackColor = System.Drawing.SystemColors.ControlLight;
			this.defaultSchema.Location = new System.Drawing.Point(DialogProperties.UserPreferences.DEFAULT_SCHEMA_LOCATION.X, DialogProperties.UserPreferences.DEFAULT_SCHEMA_LOCATION.Y);
			this.defaultSchema.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.UserPreferences.DEFAULT_SCHEMA_SIZE.X, DialogProperties.UserPreferences.DEFAULT_SCHEMA_SIZE.Y));
			this.defaultSchema.TabIndex = 0;
			this.defaultSchema.Anchor = ((System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.defaultSchema.Text = DialogProperties.UserPreferences.DEFAULT_SCHEMA_TAG;
			// 
			// Create the ColumnHeaders 
			// 
			modelFile.Text = DialogProperties.UserPreferences.DEFAULT_SCHEMA;
			modelFile.Width = DialogProperties.UserPreferences.MODEL_FILE_WIDTH;
			NSName.Text = DialogProperties.UserPreferences.NS_NAME;
			NSName.Width = DialogProperties.UserPreferences.NS_NAME_WIDTH;
			reference.Text = DialogProperties.UserPreferences.REFERENCES;
			reference.Width = DialogProperties.UserPreferences.REFERENCES_WIDTH;
			NSPrefix.Text = DialogProperties.UserPreferences.NS_PREFIX;
			NSPrefix.Width = DialogProperties.UserPreferences.NS_PREFIX_WIDTH;
			// 
			// defaultSchemaView
			// 
			this.defaultSchemaView.AutoArrange = false;
			this.defaultSchemaView.Location = new System.Drawing.Point(DialogProperties.UserPreferences.DEFAULT_SCHEMA_VIEW_LOCATION.X, DialogProperties.UserPreferences.DEFAULT_SCHEMA_VIEW_LOCATION.Y);
			this.defaultSchemaView.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.UserPreferences.DEFAULT_SCHEMA_VIEW_SIZE.X, DialogProperties.UserPreferences.DEFAULT_SCHEMA_VIEW_SIZE.Y));
			this.defaultSchemaView.TabIndex = 0;
			this.defaultSchemaView.View = System.Windows.Forms.View.Details;
			this.defaultSchemaView.GridLines = true;
			this.defaultSchemaView.Anchor = ((System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.defaultSchemaView.Columns.Clear();
			this.defaultSchemaView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]{this.modelFile, this.NSName, this.reference, this.NSPrefix});
			this.defaultSchemaView.ContextMenu = this.attributeContextMenu;
			this.attributeContextMenu.MenuItems.Add(this.insertSchema);
			this.attributeContextMenu.MenuItems.Add(this.deleteSchema);
			this.defaultSchemaView.FullRowSelect = true;
			this.defaultSchemaView.Click += new System.EventHandler(this.onGeneralViewClicked);
			this.defaultSchemaView.DoubleClick += new System.EventHandler(this.onGeneralViewDoubleClicked);
			this.defaultSchemaView.GotFocus += new System.EventHandler(this.onGeneralViewGotFocused);
			this.defaultSchemaView.MultiSelect = false;
			this.insertSchema.Click += new System.EventHandler(this.onInsertAttributeClicked);
			this.deleteSchema.Click += new System.EventHandler(this.onDeleteAttributeClicked);
			// 
			// directedModeling
			// 
			this.directedModeling.BackColor = System.Drawing.SystemColors.ControlLight;
			this.directedModeling.Location = new System.Drawing.Point(DialogProperties.UserPreferences.DIRECTED_MODELING_LOCATION.X, DialogProperties.UserPreferences.DIRECTED_MODELING_LOCATION.Y);
			this.directedModeling.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.UserPreferences.DIRECTED_MODELING_SIZE.X, DialogProperties.UserPreferences.DIRECTED_MODELING_SIZE.Y));
			this.directedModeling.TabIndex = 1;
			this.directedModeling.Text = DialogProperties.UserPreferences.DIRECTED_MODELING_TAG;
			// 
			// dModelingFeatures
			// 
			this.dModelingFeatures.Location = new System.Drawing.Point(DialogProperties.UserPreferences.DIRECTED_MODELING_FEATURES_LOCATION.X, DialogProperties.UserPreferences.DIRECTED_MODELING_FEATURES_LOCATION.Y);
			this.dModelingFeatures.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.UserPreferences.DIRECTED_MODELING_FEATURES_SIZE.X, DialogProperties.UserPreferences.DIRECTED_MODELING_FEATURES_SIZE.Y));
			this.dModelingFeatures.Text = DialogProperties.UserPreferences.DIRECTED_MODELING_OFF;
			// 
			// showDialogs
			// 
			this.showDialogs.Location = new System.Drawing.Point(DialogProperties.UserPreferences.SHOW_DIALOGS_LOCATION.X, DialogProperties.UserPreferences.SHOW_DIALOGS_LOCATION.Y);
			this.showDialogs.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.UserPreferences.SHOW_DIALOGS_SIZE.X, DialogProperties.UserPreferences.SHOW_DIALOGS_SIZE.Y));
			this.showDialogs.Text = DialogProperties.UserPreferences.SH_DIALOG;
			// 
			// showNewNamespace
			// 
			this.showNewNamespace.Location = new System.Drawing.Point(DialogProperties.UserPreferences.SHOW_NEW_NAMESPACE_LOCATION.X, DialogProperties.UserPreferences.SHOW_NEW_NAMESPACE_LOCATION.Y);
			this.showNewNamespace.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.UserPreferences.SHOW_NEW_NAMESPACE_SIZE.X, DialogProperties.UserPreferences.SHOW_NEW_NAMESPACE_SIZE.Y));
			this.showNewNamespace.Text = DialogProperties.UserPreferences.SHOW_NEW_NAMESPACE_DIALOG;
			// 
			// showNamespaceRef
			// 
			this.showNamespaceRef.Location = new System.Drawing.Point(DialogProperties.UserPreferences.SHOW_NAMESPACE_REF_LOCATION.X, DialogProperties.UserPreferences.SHOW_NAMESPACE_REF_LOCATION.Y);
			this.showNamespaceRef.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.UserPreferences.SHOW_NAMESPACE_REF_SIZE.X, DialogProperties.UserPreferences.SHOW_NAMESPACE_REF_SIZE.Y));
			this.showNamespaceRef.Text = DialogProperties.UserPreferences.SHOW_NAMESPACE_REFERENCE_DIALOG;
			this.showDialogs.Controls.Add(this.showNewNamespace);
			this.showDialogs.Controls.Add(this.showNamespaceRef);
			// 
			// highlightInvalidRel
			// 
			this.highlightInvalidRel.Location = new System.Drawing.Point(DialogProperties.UserPreferences.HIGHLIGHT_INVALID_RELATION_LOCATION.X, DialogProperties.UserPreferences.HIGHLIGHT_INVALID_RELATION_LOCATION.Y);
			this.highlightInvalidRel.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.UserPreferences.HIGHLIGHT_INVALID_RELATION_SIZE.X, DialogProperties.UserPreferences.HIGHLIGHT_INVALID_RELATION_SIZE.Y));
			this.highlightInvalidRel.Text = DialogProperties.UserPreferences.HIGHLIGHT_INVALID_RELATION;
			// 
			// RTEOption
			// 
			this.RTEOption.BackColor = System.Drawing.SystemColors.ControlLight;
			this.RTEOption.Location = new System.Drawing.Point(DialogProperties.UserPreferences.RTE_OPTION_LOCATION.X, DialogProperties.UserPreferences.RTE_OPTION_LOCATION.Y);
			this.RTEOption.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.UserPreferences.RTE_OPTION_SIZE.X, DialogProperties.UserPreferences.RTE_OPTION_SIZE.Y));
			this.RTEOption.TabIndex = 2;
			this.RTEOption.Anchor = ((System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.RTEOption.Text = DialogProperties.UserPreferences.RTE_TAG;
			// 
			// elementDlg
			// 
			this.elementDlg.Location = new System.Drawing.Point(DialogProperties.UserPreferences.ELEMENT_DIALOG_LOCATION.X, DialogProperties.UserPreferences.ELEMENT_DIALOG_LOCATION.Y);
			this.elementDlg.Text = DialogProperties.UserPreferences.SHOW_UNASSIGNED_ELEMENT_DIALOG;
			this.Controls.AddRange(new System.Windows.Forms.Control[]{this.HelpButton, this.CancelButton, this.OK, this.tabControl1});
			this.tabControl1.Controls.Clear();
			this.tabControl1.Controls.AddRange(new System.Windows.Forms.Control[]{this.defaultSchema, this.directedModeling, this.RTEOption});
			this.defaultSchema.Controls.Clear();
			this.defaultSchema.Controls.AddRange(new System.Windows.Forms.Control[]{this.defaultSchemaView});
			this.directedModeling.Controls.Clear();
			this.directedModeling.Controls.AddRange(new System.Windows.Forms.Control[]{this.dModelingFeatures, this.showDialogs, this.highlightInvalidRel});
			this.RTEOption.Controls.Clear();
			this.RTEOption.Controls.AddRange(new System.Windows.Forms.Control[]{this.elementDlg});
			this.ResumeLayout(false);
		}
		
		/// <summary> Add an empty attribute to the list view control and model element.</summary>
		private void  addAttribute()   {
			// Example: with two rows counted, the key is "Attribute_3" with an empty value,
			// inserted at index 2.
			int newIndex = m_defaultSchemaCount + 1;
			System.String key = "Attribute_" + newIndex.ToString();
			System.String value_Renamed = "";
			
			addAttributeAt(key, value_Renamed, m_defaultSchemaCount);
		}
		
		/// <summary> Insert a brand new attribute into the current selected location.</summary>
		/// <param name="key">The attribute's key (attribute name here)
		/// </param>
		/// <param name="value">The attribute's value
		/// </param>
		/// <param name="index">The insert location
		/// </param>
		private void  addAttributeAt(System.String key, System.String value_Renamed, int index)
		{
			// Using one index for both the list view and m_modifiedKeyValues keeps them aligned;
			// the new row carries the value in its second column and becomes the focused, selected
			// row.
			System.Windows.Forms.ListViewItem item = defaultSchemaView.Items.Insert(index, key, 0);
			item.SubItems.AddRange(new System.String[]{value_Renamed});
			m_modifiedKeyValues.addValueAtIndex(key, value_Renamed, index);
			item.Focused = true;
			item.Selected = true;
			m_defaultSchemaCount++;
		}
		
		/// <summary> Populate the dialog's list view with the default attributes</summary>
		/// <param name="attributes">The list of default attributes for the model type
		/// </param>
		protected internal virtual void  addAttributesWithoutValue(System.String[] attributes)
		{
			// Starting from the current item count appends these rows after any existing ones, in
			// array order.
			int i = defaultSchemaView.Items.Count;
			for (int ii = 0; ii < attributes.Length; ii++)
			{
				System.String key = attributes[ii];
				System.String value_Renamed = "";
				addAttributeAt(key, value_Renamed, i);
				i++;
			}
		}
		
		/// <summary> Populate the dialog's list view with the User Preference table</summary>
		/// <param name="attributes">The list of attributes
		/// </param>
		/// <param name="values">The list of values
		/// </param>
		protected internal virtual void  addAttributesWithValue(System.String[] attributes, System.String[] values)
		{
			// values must have at least as many entries as attributes, or values[ii] throws
			// IndexOutOfRangeException.
			int i = defaultSchemaView.Items.Count;
			for (int ii = 0; ii < attributes.Length; ii++)
			{
				System.String key = attributes[ii];
				System.String value_Renamed = values[ii];
				addAttributeAt(key, value_Renamed, i);
				i++;
			}
		}
		
		/// <summary> Remove the current selected attribute from the list view control.</summary>
		private void  deleteAttribute()
		{
			
			System.Windows.Forms.ListViewItem selectedAttribute = SelectedAttribute;
			if (selectedAttribute != null)
			{
				
				// Removing at the same index from the view and from m_modifiedKeyValues keeps the
				// two aligned.
				int index = selectedAttribute.Index;
				defaultSchemaView.Items.RemoveAt(index);
				m_modifiedKeyValues.removeValueAtIndex(index);
				int controlSize = defaultSchemaView.Items.Count;
				if (controlSize > 1)
				{
					
					// If the last row was removed, index now equals the count, so the previous row
					// is selected instead. Example: four rows, delete index 3, three remain, and
					// row 2 is selected. With one row or none left, nothing is reselected.
					if (index == controlSize)
					{
						index--;
					}
					System.Windows.Forms.ListViewItem newSelected = defaultSchemaView.Items[index];
					newSelected.Focused = true;
					newSelected.Selected = true;
				}
				m_defaultSchemaCount--;
			}
		}
		/// <summary>
		/// Empty here; derived classes may override it.
		/// </summary>
		protected internal virtual void  displayItemSpecSheet(System.Windows.Forms.ListViewItem selectedItem, bool isDefault)
		{
		}
		/// <summary> Return the header title of the Item spec dialog.</summary>
		/// <returns> The header title for the dialog.
		/// </returns>
		public virtual System.String getHeaderTitle()
		{
			return DialogProperties.UserPreferences.DIALOG_TITLE;
		}
		
		/// <summary> Populate the Dialog with Default/User's model selection.</summary>
		protected internal virtual void  populateData()
		{
			// All four keys follow one pattern. "TRUE" or "FALSE", in any case, sets the box. A
			// missing key applies a per-key default: unchecked for this key and
			// HIGHLIGHT_INVALID_RELATIONS, checked for the two namespace dialogs. Any other value
			// leaves the box at its initial unchecked state.
			System.String showDirected = m_keyValues.getValueByKey("DIRECTED_MODELING_OFF");
			if (showDirected != null)
			{
				if (showDirected.ToUpper().Equals(("FALSE").ToUpper()))
				{
					dModelingFeatures.Checked = false;
				}
				else if (showDirected.ToUpper().Equals(("TRUE").ToUpper()))
				{
					dModelingFeatures.Checked = true;
				}
			}
			else
			{
				dModelingFeatures.Checked = false;
			}
			
			System.String newNamespace = m_keyValues.getValueByKey("NEW_NAMESPACE_DIALOG");
			if (newNamespace != null)
			{
				if (newNamespace.ToUpper().Equals(("FALSE").ToUpper()))
				{
					showNewNamespace.Checked = false;
				}
				else if (newNamespace.ToUpper().Equals(("TRUE").ToUpper()))
				{
					showNewNamespace.Checked = true;
				}
			}
			else
			{
				showNewNamespace.Checked = true;
			}
			
			System.String nsRef = m_keyValues.getValueByKey("NAMESPACE_REFERENCE");
			if (nsRef != null)
			{
				if (nsRef.ToUpper().Equals(("FALSE").ToUpper()))
				{
					showNamespaceRef.Checked = false;
				}
				else if (nsRef.ToUpper().Equals(("TRUE").ToUpper()))
				{
					showNamespaceRef.Checked = true;
				}
			}
			else
			{
				showNamespaceRef.Checked = true;
			}
			
			System.String invalid = m_keyValues.getValueByKey("HIGHLIGHT_INVALID_RELATIONS");
			if (invalid != null)
			{
				if (invalid.ToUpper().Equals(("FALSE").ToUpper()))
				{
					highlightInvalidRel.Checked = false;
				}
				else if (invalid.ToUpper().Equals(("TRUE").ToUpper()))
				{
					highlightInvalidRel.Checked = true;
				}
			}
			else
			{
				highlightInvalidRel.Checked = false;
			}
		}
		
		private  void  onAttributeToolBarButtonClicked(System.Object source, System.Windows.Forms.ToolBarButtonClickEventArgs event_Renamed)
		{
			// The button's ImageIndex picks the command: 0 moves the selected row one place later,
			// 1 one place earlier. A row must be selected, or selectedAttribute.Index throws.
			int commandNo = event_Renamed.Button.ImageIndex;
			System.Windows.Forms.ListViewItem selectedAttribute = SelectedAttribute;
			int index = selectedAttribute.Index;
			switch (commandNo)
			{
				
				case 0:  
					deleteAttribute();
					// selectedAttribute still holds its text after removal, so it is reinserted at
					// the shifted index. Example: rows A,B,C with A selected; delete leaves B,C,
					// and inserting at 1 gives B,A,C. For case 0 the original index must be at
					// most the count minus two, and for case 1 at least 1, or Insert throws.
					addAttributeAt(selectedAttribute.Text, selectedAttribute.SubItems[1].Text, ++index);
					break;
				
				case 1:  
					deleteAttribute();
					addAttributeAt(selectedAttribute.Text, selectedAttribute.SubItems[1].Text, --index);
					break;
				
				default: 
					break;
				
			}
		}
		private  void  onCancelClicked(System.Object source, System.EventArgs event_Renamed)
		{
			// Nothing is written to m_keyValues, so the values stay as they were.
			Dispose();
		}
		private  void  onDeleteAttributeClicked(System.Object source, System.EventArgs event_Renamed)
		{
			deleteAttribute();
		}
		private  void  onGeneralViewClicked(System.Object source, System.EventArgs event_Renamed)
		{
			System.Windows.Forms.ListViewItem[] selectedAttributes = new System.Windows.Forms.ListViewItem[defaultSchemaView.SelectedItems.Count];
			defaultSchemaView.SelectedItems.CopyTo(selectedAttributes, 0);
			if (selectedAttributes.Length > 0)
			{
				// A selected row enables Insert and Delete in the context menu.
				insertSchema.Enabled = true;
				deleteSchema.Enabled = true;
			}

		}
		private  void  onGeneralViewDoubleClicked(System.Object source, System.EventArgs event_Renamed)
		{
		}
		private  void  onGeneralViewGotFocused(System.Object source, System.EventArgs event_Renamed)
		{
			// Passes the list view's focus on to the form's OnGotFocus, raising the form's own
			// GotFocus event.
			OnGotFocus(event_Renamed);
		}
		private  void  onInsertAttributeClicked(System.Object source, System.EventArgs event_Renamed)
		{
			addAttribute();
		}
		private  void  onOKClicked(System.Object source, System.EventArgs event_Renamed)
		{
			// Each key's index is looked up at OK time; updateData ignores a negative index, so a
			// key that is missing from the container is not added, even if its box showed a
			// default.
			updateData(m_keyValues.getIndexOfKey("DIRECTED_MODELING_OFF"), dModelingFeatures);
			updateData(m_keyValues.getIndexOfKey("HIGHLIGHT_INVALID_RELATIONS"), highlightInvalidRel);
			updateData(m_keyValues.getIndexOfKey("NAMESPACE_REFERENCE"), showNamespaceRef);
			updateData(m_keyValues.getIndexOfKey("NEW_NAMESPACE_DIALOG"), showNewNamespace);
			Dispose();
		}
		private  void  updateData(int keyIndex, CheckBox theItem)
		{
			// A negative index writes nothing.
			if (keyIndex < 0)
			{
				return ;
			}
			if (theItem.Checked == true)
			{
				m_keyValues.setValueAtIndex(keyIndex, "TRUE");
			}
			else
			{
				m_keyValues.setValueAtIndex(keyIndex, "FALSE");
			}
		}
		private  void  onHelpClicked(System.Object source, System.EventArgs event_Renamed) 
		{
		}
		/// <summary>
		/// This hook and the two after it are empty here, as is onHelpClicked, so Help does nothing
		/// in this class.
		/// </summary>
		protected internal virtual void  onGeneralTabHelp(System.Windows.Forms.Help help, System.String HelpFilePath)
		{
		}
		protected internal virtual void  onEventTabHelp(System.Windows.Forms.Help help, System.String HelpFilePath)
		{
		}
		protected internal virtual void  onRTEOptionTabHelp(System.Windows.Forms.Help help, System.String HelpFilePath)
		{
		}
		// ******** End Event handler code ******** // 
		
		/// <summary> Set the header title of the Item spec dialog.</summary>
		public virtual void  setHeaderTitle()
		{
			// InitializeComponent calls this during construction, so an override of getHeaderTitle
			// runs before a derived constructor body.
			this.Text = getHeaderTitle();
		}
		
		private void  InitBlock()
		{
			components = new System.ComponentModel.Container();
			// Must exist before any addAttributeAt call, which inserts into it.
			m_modifiedKeyValues = new PropertyContainer();
			m_name = "";
		}

        /// <summary>
        /// Empty entry point that does nothing.
        /// </summary>
        public static void  main(System.String[] args)
        {
        }
    }
}
