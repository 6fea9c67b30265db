/*
 * Shows a modal dialog with one tab listing RTE option key/value pairs, letting the user edit them
 * and save on OK. The constructor stores the name, builds the controls, casts the spec and then
 * populates the list, in that order, because building the controls sets the title and populating
 * reads the spec. The list rows and m_modifiedKeyValues are kept index-aligned. Rows are inserted
 * into both together, and an edit writes back by row index. OK replaces the spec's stored options
 * with the working copy, while Cancel discards it; both dispose the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using com.rational.rose.rte.wm.constants;  
using com.rational.rose.rte.common.utility;
using System.ComponentModel;

namespace com.rational.rose.rte.wm.interaction.dublin
{
	public class PropertySheetRTEOpt : Form
	{ 
		internal System.ComponentModel.Container components = new System.ComponentModel.Container();
		internal TabControl tabControl1;
		internal Button OK;
		internal Button CancelButton;
		internal Button HelpButton;
		internal TabPage RTEOption;
		internal ListView RTEOptionView;
		internal ColumnHeader RTEOptionHeader1;
		internal ColumnHeader RTEOptionHeader2;

		/// <summary>
		/// The caller's spec; its RTE options are only changed when OK is clicked.
		/// </summary>
		protected internal ISinglePagePropertySpecification m_keyValues;
		/// <summary>
		/// Working copy whose entries match the list rows one-to-one by index.
		/// </summary>
		protected internal SinglePagePropertySpecification m_modifiedKeyValues = new SinglePagePropertySpecification();
		protected internal string m_name;

		public	virtual string[] DefaultRTEOptions
		{
			get
			{
				return new string[0];
			}
		}

		/// <summary>
		/// MultiSelect is off, so at most one item is selected; returns null when none is.
		/// </summary>
		private ListViewItem SelectedRTEOption
		{
			get
			{
                ListViewItem[] itemToBeReturned = new ListViewItem[RTEOptionView.SelectedItems.Count];
                RTEOptionView.SelectedItems.CopyTo(itemToBeReturned, 0);
                ListViewItem[] items = itemToBeReturned;
				if (items.Length > 0) 
				{
					return items[0];
				}
				else 
				{
					return null;
				}
			}
		}

		public PropertySheetRTEOpt(IPropertySpecification propertySpec, string name)
		{
			// Set before InitializeComponent, because that calls setHeaderTitle and subclass
			// titles read m_name.
			m_name = name;
			InitializeComponent();
			// Throws InvalidCastException if the spec is not single-page; must precede
			// populateData, which reads it.
			m_keyValues = (ISinglePagePropertySpecification)propertySpec;
			populateData();
		}

		protected override void Dispose( bool disposing )
		{
			base.Dispose(true);
			if(disposing)
			{
				if(components != null) 
				{
					components.Dispose();
				}
			}
		}

		/// <summary>
		/// Builds the form, with OK, Cancel and Help on the form and a tab holding a detail-view
		/// list. AcceptButton and CancelButton map Enter and Escape, and F1 is routed through
		/// HelpRequested.
		/// </summary>
		private void InitializeComponent() 
		{
			this.tabControl1 = new TabControl();
			this.OK = new Button();
			this.CancelButton = new Button();
			this.HelpButton = new Button();
			this.RTEOption = new TabPage();
			this.RTEOptionView = new ListView();
			this.RTEOptionHeader1 = new ColumnHeader();
			this.RTEOptionHeader2 = new ColumnHeader();
			this.SuspendLayout();

			//
			// PropertySheetRTEOpt
			//
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			setHeaderTitle();
			this.AutoScaleBaseSize = new Size(DialogProperties.PropertySheetRTE.AUTOSCALE_BASE_SIZE);
			this.ClientSize = new Size(DialogProperties.PropertySheetRTE.CLIENT_SIZE);
			this.ShowInTaskbar = false;

			this.tabControl1.ItemSize = new Size(0,18);
			this.tabControl1.Location = new Point(DialogProperties.PropertySheetRTE.TABCONTROL1_LOCATION.X, DialogProperties.PropertySheetRTE.TABCONTROL1_LOCATION.Y);
			this.tabControl1.Size = new Size(DialogProperties.PropertySheetRTE.TABCONTROL1_SIZE);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.SelectedIndex = 1;
			this.tabControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
		
			//
			// OK
			//
			this.OK.FlatStyle = FlatStyle.System;
			this.OK.Location = new Point(DialogProperties.PropertySheetRTE.OK_BUTTON_LOCATION.X, DialogProperties.PropertySheetRTE.OK_BUTTON_LOCATION.Y);
			this.OK.Size = new Size(DialogProperties.PropertySheetRTE.OK_BUTTON_SIZE);
			this.OK. TabIndex = 1;
			this.OK.Text = DialogProperties.OK_BUTTON_TEXT;
			this.OK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.OK.Click += new System.EventHandler(onOKClicked);
			this.AcceptButton = OK;
			
			//
			// CancelButton
			//
			this.CancelButton.FlatStyle = FlatStyle.System;
			this.CancelButton.Location = new Point(DialogProperties.PropertySheetRTE.CANCEL_BUTTON_LOCATION.X, DialogProperties.PropertySheetRTE.CANCEL_BUTTON_LOCATION.Y);
			this.CancelButton.Size = new Size(DialogProperties.PropertySheetRTE.CANCEL_BUTTON_SIZE);
			this.CancelButton. TabIndex = 2;
			this.CancelButton.Text=DialogProperties.CANCEL_BUTTON_TEXT;
			this.CancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.CancelButton.Click += new System.EventHandler(onCancelClicked);
			base.CancelButton = CancelButton;
			
			//
			// HelpButton
			//
			this.HelpButton.FlatStyle = FlatStyle.System;
			this.HelpButton.Location = new Point(DialogProperties.PropertySheetRTE.HELP_BUTTON_LOCATION.X, DialogProperties.PropertySheetRTE.HELP_BUTTON_LOCATION.Y);
			this.HelpButton.Size = new Size(DialogProperties.PropertySheetRTE.HELP_BUTTON_SIZE);
			this.HelpButton. TabIndex = 3;
			this.HelpButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.HelpButton.Text = DialogProperties.HELP_BUTTON_TEXT;
			this.HelpButton.Click += new System.EventHandler(onHelpClicked);
		
			//
			// RTEOptionHeader1
			// 
			this.RTEOptionHeader1.Text = DialogProperties.Specification.RTE_OPTION_HEADER1;
			this.RTEOptionHeader1.Width = DialogProperties.PropertySheetRTE.RTEOPT_HEADER1_WIDTH;
						
			//
			// RTEOptionHeader2
			//
			this.RTEOptionHeader2.Text = DialogProperties.Specification.RTE_OPTION_HEADER2;
			this.RTEOptionHeader2.Width = DialogProperties.PropertySheetRTE.RTEOPT_HEADER2_WIDTH;

			//
			// RTEOption
			//
			this.RTEOption.BackColor = System.Drawing.SystemColors.ControlLight;
			this.RTEOption.Location = new Point(DialogProperties.PropertySheetRTE.RTEOPT_LOCATION.X, DialogProperties.PropertySheetRTE.RTEOPT_LOCATION.Y);
			this.RTEOption.Size = new Size(DialogProperties.PropertySheetRTE.RTEOPT_SIZE);
			this.RTEOption.TabIndex = 1;
			this.RTEOption.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
			this.RTEOption.Text = DialogProperties.Specification.RTE_OPTION_TAB_TITLE;
			
			//
			//RTEOptionView
			//
			this.RTEOptionView.AutoArrange = false;
			this.RTEOptionView.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
			this.RTEOptionView.BackColor = System.Drawing.Color.White;
			this.RTEOptionView.Location = new Point(DialogProperties.PropertySheetRTE.RTEOPTVIEW_LOCATION.X, DialogProperties.PropertySheetRTE.RTEOPTVIEW_LOCATION.Y);
			this.RTEOptionView.Size = new Size(DialogProperties.PropertySheetRTE.RTEOPTVIEW_SIZE);
			this.RTEOptionView.TabIndex = 0;
			this.RTEOptionView.MultiSelect=false;
			this.RTEOptionView.FullRowSelect = true;
			this.RTEOptionView.View = System.Windows.Forms.View.Details;
			this.RTEOptionView.GridLines = true;
			this.RTEOptionView.Columns.Clear();
			this.RTEOptionView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]{this.RTEOptionHeader1,this.RTEOptionHeader2});
			this.RTEOptionView.DoubleClick += new System.EventHandler(onRTEOptionViewDoubleClicked);

			//
			//PropertySheetRTEOpt
			//
			this.Controls.AddRange(new System.Windows.Forms.Control[]{this.HelpButton,this.CancelButton,this.OK,this.tabControl1});	
			this.tabControl1.Controls.Clear();
			this.tabControl1.Controls.AddRange(new System.Windows.Forms.Control[]{this.RTEOption});	
			this.RTEOption.Controls.Clear();
			this.RTEOption.Controls.AddRange(new System.Windows.Forms.Control[]{this.RTEOptionView});	
			this.ResumeLayout(false);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.PropertySheetRTEOpt_HelpRequested);
		}

		/// <summary>
		/// Inserts the row and its working-copy entry at the same index to keep them aligned. With
		/// MultiSelect off, the last row added ends up selected.
		/// </summary>
		private void addRTEOptionAt(string key, string value, int index)
		{
			ListViewItem rTEOption = RTEOptionView.Items.Insert(index, key, 0);
			rTEOption.SubItems.AddRange(new string[]{value});
			m_modifiedKeyValues.RTEOptions.addValueAtIndex(key, value, index);

			rTEOption.Focused = true;
			rTEOption.Selected = true;
		}

		/// <summary>
		/// Appends after existing rows; with 2 rows and 3 options, they go to indices 2, 3 and 4.
		/// values needs at least options.Length entries.
		/// </summary>
		protected internal	virtual void addRTEOptionsWithValue(string[] options, string[] values)
		{
			int nextIndex = RTEOptionView.Items.Count;
			int index=0;
			while (index < options.Length)
			{
				string rTEOption = (string) options[index];
				string valueOfOption = (string) values[index];
				
				addRTEOptionAt(rTEOption,valueOfOption,nextIndex);
				nextIndex++;
				index++;
			}
		}

		protected internal virtual void displayItemSpecSheet(ListViewItem selectedItem,bool isDefault)
		{
			string[] keyValue = new string[]{selectedItem.Text,selectedItem.SubItems[1].Text};
			AttributeSpecSheet itemSpecSheet = new AttributeSpecSheet(keyValue,isDefault);
			itemSpecSheet.ShowDialog();
			selectedItem.Text = keyValue[0];
			selectedItem.SubItems[1].Text = keyValue[1];
		}

		/// <summary>
		/// Chooses an editor from the key. The two choice editors get the first 2 or 3 entries of
		/// the matching option arrays. For any other key no dialog opens, and the row is rewritten
		/// unchanged.
		/// </summary>
		private void displayRTEOptionSpecSheet(ListViewItem selectedItem)
		{
			string[] keyValue = new string[]{selectedItem.Text,selectedItem.SubItems[1].Text};
			Form rTEOptionSpecSheet = null;
			if (keyValue[0].ToUpper().Equals("RTE synchronization".ToUpper()))
			{
				String[] values = new String[2];
				for (int i=0; i<2; i++)
				{
					values[i] = com.rational.rose.rte.wm.constants.WebModelerAddin.RTEOptions.GENERATE_CODE_OPTION[i];
				}
				rTEOptionSpecSheet = new RTEOptionSpecSheet(keyValue, values);
			}
			else if (keyValue[0].ToUpper().Equals("Resolve relative paths dynamically".ToUpper()))
			{
				String[] values = new String[3];
				for (int i=0; i<3; i++)
				{
					values[i] = com.rational.rose.rte.wm.constants.WebModelerAddin.RTEOptions.RESOLVE_PATH_OPTION[i];
				}
				rTEOptionSpecSheet = new RTEOptionSpecSheet(keyValue, values);
			}
			else if (keyValue[0].ToUpper().Equals("File Name".ToUpper()))
			{
					rTEOptionSpecSheet = new AttributeSpecSheet(keyValue, true);
			}
			
			if (rTEOptionSpecSheet != null)
			{
				rTEOptionSpecSheet.ShowDialog();
			}

			selectedItem.Text = keyValue[0];
			selectedItem.SubItems[1].Text = keyValue[1];
		}
		
		public virtual string getHeaderTitle()
		{
			return "";
		}
		
		//
		// Event Triggers
		//

		private void onCancelClicked(System.Object source, System.EventArgs event4)
		{
			// Leaves m_keyValues untouched, so edits made in the list are dropped.
			Dispose();
		}

		private void onHelpClicked(System.Object source, System.EventArgs event4)
		{               
			com.rational.rose.rte.wm.persistantStorage.IWmPersistantStorageFacade storageFacade = com.rational.rose.rte.wm.WebModelerFactory.Instance.PersistantStorageFacade;
			// Help opens only while the RTE option page is showing.
			if (RTEOption.Visible == true)
			{    
					onRTEOptionTabHelp(storageFacade.HelpFile);
			}
		}

		protected internal virtual    void onRTEOptionTabHelp(string HelpFilePath)
		{
			//Context based help
			Win32Api.User32.WinHelp((int)Handle,HelpFilePath, Win32Api.Windows.HELP_CONTEXT, 702);
		}

		private void onOKClicked(System.Object source, System.EventArgs event1)
		{
			int keysLength;
			IPropertyContainer tempContainer = m_modifiedKeyValues.Attributes;
			tempContainer = m_modifiedKeyValues.RTEOptions;
			keysLength = tempContainer.Keys.Length;

			// Clearing first and re-adding in sequence makes the stored order match the list
			// order.
			m_keyValues.RTEOptions.removeAll();
			string[] keys = tempContainer.Keys;
			string[] values = tempContainer.Values;
			for (int i=0; i<keysLength; i++)
			{
				m_keyValues.RTEOptions.addValue(keys[i],values[i]);
			}
			Dispose();
		}

		public virtual void onRTEOptionViewDoubleClicked(System.Object source, System.EventArgs event1)
		{
			ListViewItem selectedItem = SelectedRTEOption;
			if (selectedItem != null)
			{
				displayRTEOptionSpecSheet(selectedItem);
				int setIndex = selectedItem.Index;
				string newValueAtIndex = selectedItem.SubItems[1].Text;

				// The row index is valid in the working copy because the two are aligned.
				m_modifiedKeyValues.RTEOptions.setValueAtIndex(setIndex, newValueAtIndex);
			}
		}

		protected internal virtual void populateData()
		{
			int index;
			// Seeded with the subclass's default keys, so those rows come first in their default
			// order.
			PropertyContainer masterSetOfKeyValues = new PropertyContainer(DefaultRTEOptions);
			string key;
			string value;
			int indexInDefaultOptions;
			
			index=0;
			while (index<m_keyValues.RTEOptions.Keys.Length)
			{
				key = m_keyValues.RTEOptions.getKeyAtIndex(index);
				value = m_keyValues.RTEOptions.getValueAtIndex(index);
				// With defaults "File Name" and "RTE synchronization" and stored values "RTE
				// synchronization"=x and "Extra"=y, the x goes into the second seeded entry and
				// "Extra" is added with addValue.
				indexInDefaultOptions = masterSetOfKeyValues.getIndexOfKey(key);
				if (indexInDefaultOptions >= 0)
				{
					masterSetOfKeyValues.setValueAtIndex(indexInDefaultOptions, value);
				}
				else 
				{
					masterSetOfKeyValues.addValue(key,value);
				}
				index++;
			}
			addRTEOptionsWithValue(masterSetOfKeyValues.Keys, masterSetOfKeyValues.Values);
		}

		public virtual void setHeaderTitle()
		{
			this.Text = getHeaderTitle();
		}
		
		public static   void main(System.String[] args)
		{
			SinglePagePropertySpecification propertySpec = new SinglePagePropertySpecification();
			// Runs a message loop on a window built from an empty specification.
			System.Windows.Forms.Application.Run(new PropertySheetOneTabPage(propertySpec));
		}

		private void PropertySheetRTEOpt_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			//This is added to take care of Context based Help F1 for the Forms window
			onHelpClicked(sender, hlpevent);
			// Marks F1 as handled so it is not also passed on to a parent control.
			hlpevent.Handled = true;
		}
	}
}
