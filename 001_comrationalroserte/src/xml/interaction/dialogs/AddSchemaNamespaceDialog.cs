/*
 * Builds a wizard page that asks for a new namespace name, its target namespace URI and,
 * optionally, a schema file name, then copies those entries into the wizard's result object. The
 * constructor creates and places every control from layout values in DialogProperties, wires two
 * event handlers, and replaces the inherited interior panel's contents with these controls. Typing
 * in the name box echoes each printable character into the URI and file-name fields, and the
 * checkbox toggles whether the file-name field is editable. validateData rejects a name already
 * present in the result's existing package names, and getResult writes the field values back
 * through IAddSchemaNamespaceResult.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.common.interaction.dialogs;
using com.rational.rose.rte.xml.constants;
using com.rational.rose.rte.common.utility;


namespace com.rational.rose.rte.xml.interaction.dialogs
{
	/// <summary> Defines a dialog to be used in the AddSchemaNamespace CommandWizard.</summary>
	public class AddSchemaNamespaceDialog:DialogSheet
	{
		/// <summary>
		/// The tab indexes for the inputs are 0, 2, 4 and 8, while every label shares 100, so the
		/// labels sort after all the inputs.
		/// </summary>
		struct ControlPropertyConsts_Fields
		{
			public readonly static int NAMESPACE_NAME_LABEL_TAB_INDEX = 100;
			public readonly static int NAMESPACE_NAME_EDIT_TAB_INDEX = 0;
			public readonly static int TARGET_NAMESPACE_URI_LABEL_TAB_INDEX = 100;
			public readonly static int TARGET_NAMESPACE_URI_EDIT_TAB_INDEX = 2;
			public readonly static int ADD_SCHEMA_FILE_CHECKBOX_TAB_INDEX = 4;
			public readonly static int SCHEMA_FILE_NAME_LABEL_TAB_INDEX = 100;
			public readonly static int SCHEMA_FILE_NAME_EDIT_TAB_INDEX = 8;
		}


		private Label m_namespaceNameLabel;
		private TextBox m_namespaceNameEdit;
		private Label m_targetNamespaceURILabel;
		private TextBox m_targetNamespaceURIEdit;
		private CheckBox m_addSchemaFileCB;
		private Label m_schemaFileNameLabel;
		private TextBox m_schemaFileNameEdit;

		/// <summary>
		/// All seven controls are created before any is configured, so the key handler wired to the
		/// name box can already reach the URI and file-name fields it writes to.
		/// </summary>
		public AddSchemaNamespaceDialog(IWizardResult result):base(result)
		{
			Text = DialogProperties.AddSchemaNamespaceDialog.DIALOG_TITLE;

			// 
			// m_namespaceNameEdit
			// 
			m_namespaceNameEdit = new TextBox();
			m_namespaceNameLabel = new Label();
			m_targetNamespaceURIEdit = new TextBox();
			m_targetNamespaceURILabel = new Label();
			m_addSchemaFileCB = new CheckBox();
			m_schemaFileNameLabel = new Label();
			m_schemaFileNameEdit = new TextBox();
			m_namespaceNameEdit.Location = new System.Drawing.Point(DialogProperties.AddSchemaNamespaceDialog.NAMESPACE_NAME_EDIT_LOCATION.X, DialogProperties.AddSchemaNamespaceDialog.NAMESPACE_NAME_EDIT_LOCATION.Y);
			// Size(Point) takes the point's X and Y as width and height, so the layout sizes are
			// stored as points.
			m_namespaceNameEdit.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.AddSchemaNamespaceDialog.NAMESPACE_NAME_EDIT_SIZE.X, DialogProperties.AddSchemaNamespaceDialog.NAMESPACE_NAME_EDIT_SIZE.Y));
			m_namespaceNameEdit.TabIndex = ControlPropertyConsts_Fields.NAMESPACE_NAME_EDIT_TAB_INDEX;
			// TabStop is false on each text box, so the Tab key skips them even though they carry
			// tab indexes.
			m_namespaceNameEdit.TabStop = false;
			m_namespaceNameEdit.Text = "";
			m_namespaceNameEdit.Visible = true;
			m_namespaceNameEdit.KeyPress += new KeyPressEventHandler(onKeyPressed);
			
			// 
			// m_namespaceNameLabel
			// 
			m_namespaceNameLabel.Location = new System.Drawing.Point(DialogProperties.AddSchemaNamespaceDialog.NAMESPACE_NAME_LABEL_LOCATION.X, DialogProperties.AddSchemaNamespaceDialog.NAMESPACE_NAME_LABEL_LOCATION.Y);
			m_namespaceNameLabel.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.AddSchemaNamespaceDialog.NAMESPACE_NAME_LABEL_SIZE.X, DialogProperties.AddSchemaNamespaceDialog.NAMESPACE_NAME_LABEL_SIZE.Y));
			m_namespaceNameLabel.TabIndex = ControlPropertyConsts_Fields.NAMESPACE_NAME_LABEL_TAB_INDEX;
			m_namespaceNameLabel.Text = DialogProperties.AddSchemaNamespaceDialog.NAMESPACE_NAME;
			m_namespaceNameLabel.Visible = true;
			
			// 
			// m_targetNamespaceURIEdit
			// 
			m_targetNamespaceURIEdit.Location = new System.Drawing.Point(DialogProperties.AddSchemaNamespaceDialog.TARGET_NAMESPACE_URI_EDIT_LOCATION.X, DialogProperties.AddSchemaNamespaceDialog.TARGET_NAMESPACE_URI_EDIT_LOCATION.Y);
			m_targetNamespaceURIEdit.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.AddSchemaNamespaceDialog.TARGET_NAMESPACE_URI_EDIT_SIZE.X, DialogProperties.AddSchemaNamespaceDialog.TARGET_NAMESPACE_URI_EDIT_SIZE.Y));
			m_targetNamespaceURIEdit.TabIndex = ControlPropertyConsts_Fields.TARGET_NAMESPACE_URI_EDIT_TAB_INDEX;
			m_targetNamespaceURIEdit.TabStop = false;
			// Seeds the URI with a base value that onKeyPressed extends one character at a time as
			// the name is typed.
			m_targetNamespaceURIEdit.Text = "http://www.tempuri.org/";
			m_targetNamespaceURIEdit.Visible = true;
			
			// 
			// m_targetNamespaceURILabel
			// 
			m_targetNamespaceURILabel.Location = new System.Drawing.Point(DialogProperties.AddSchemaNamespaceDialog.TARGET_NAMESPACE_URI_LABEL_LOCATION.X,DialogProperties.AddSchemaNamespaceDialog.TARGET_NAMESPACE_URI_LABEL_LOCATION.Y);
			m_targetNamespaceURILabel.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.AddSchemaNamespaceDialog.TARGET_NAMESPACE_URI_LABEL_SIZE.X,DialogProperties.AddSchemaNamespaceDialog.TARGET_NAMESPACE_URI_LABEL_SIZE.Y));
			m_targetNamespaceURILabel.TabIndex = ControlPropertyConsts_Fields.TARGET_NAMESPACE_URI_LABEL_TAB_INDEX;
			m_targetNamespaceURILabel.Text = DialogProperties.AddSchemaNamespaceDialog.TARGET_NAMESPACE_URI;
			m_targetNamespaceURILabel.Visible = true;
			
			// 
			// m_schemaFileNameEdit
			// 
			m_schemaFileNameEdit.Location = new System.Drawing.Point(DialogProperties.AddSchemaNamespaceDialog.SCHEMA_FILE_NAME_EDIT_LOCATION.X,DialogProperties.AddSchemaNamespaceDialog.SCHEMA_FILE_NAME_EDIT_LOCATION.Y);
			m_schemaFileNameEdit.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.AddSchemaNamespaceDialog.SCHEMA_FILE_NAME_EDIT_SIZE.X,DialogProperties.AddSchemaNamespaceDialog.SCHEMA_FILE_NAME_EDIT_SIZE.Y));
			m_schemaFileNameEdit.TabIndex = ControlPropertyConsts_Fields.SCHEMA_FILE_NAME_EDIT_TAB_INDEX;
			m_schemaFileNameEdit.TabStop = false;
			// Starts as the bare extension, so onKeyPressed finds ".xsd" at position 0 and builds
			// the name in front of it.
			m_schemaFileNameEdit.Text = ".xsd";
			m_schemaFileNameEdit.Visible = true;
			
			// 
			// m_schemaFileNameLabel
			// 
			m_schemaFileNameLabel.Location = new System.Drawing.Point(DialogProperties.AddSchemaNamespaceDialog.SCHEMA_FILE_NAME_LABEL_LOCATION.X,DialogProperties.AddSchemaNamespaceDialog.SCHEMA_FILE_NAME_LABEL_LOCATION.Y);
			m_schemaFileNameLabel.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.AddSchemaNamespaceDialog.SCHEMA_FILE_NAME_LABEL_SIZE.X,DialogProperties.AddSchemaNamespaceDialog.SCHEMA_FILE_NAME_LABEL_SIZE.Y));
			m_schemaFileNameLabel.TabIndex = ControlPropertyConsts_Fields.SCHEMA_FILE_NAME_LABEL_TAB_INDEX;
			m_schemaFileNameLabel.Text = DialogProperties.AddSchemaNamespaceDialog.SCHEMA_FILE_NAME;
			m_schemaFileNameLabel.Visible = true;
			
			// 
			// m_addSchemaFileCB
			// 
			m_addSchemaFileCB.Location = new System.Drawing.Point(DialogProperties.AddSchemaNamespaceDialog.ADD_SCHEMA_FILE_CHECKBOX_LOCATION.X, DialogProperties.AddSchemaNamespaceDialog.ADD_SCHEMA_FILE_CHECKBOX_LOCATION.Y);
			m_addSchemaFileCB.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.AddSchemaNamespaceDialog.ADD_SCHEMA_FILE_CHECKBOX_SIZE.X, DialogProperties.AddSchemaNamespaceDialog.ADD_SCHEMA_FILE_CHECKBOX_SIZE.Y));
			m_addSchemaFileCB.Text = DialogProperties.AddSchemaNamespaceDialog.ADD_XML_SCHEMA_FILE;
			// Checked starts true and the file-name box starts enabled. onCheckChanged flips
			// Enabled instead of reading Checked, so the two stay in step because they begin in
			// matching states.
			m_addSchemaFileCB.Checked = true;
			m_addSchemaFileCB.Visible = true;
			m_addSchemaFileCB.CheckedChanged += new EventHandler(onCheckChanged);

			// Add controls to client area
			InteriorPanel.Controls.Clear();
			InteriorPanel.Controls.AddRange(new System.Windows.Forms.Control[]{m_addSchemaFileCB,
                                                									  m_namespaceNameEdit,
                                                                                      m_namespaceNameLabel,
                                                                                      m_schemaFileNameEdit,
                                                                                      m_schemaFileNameLabel,
                                                                                      m_targetNamespaceURIEdit,
                                                                                      m_targetNamespaceURILabel});

			// Runs last, after the panel is filled, to make the inherited show-again checkbox
			// visible on this page.
			this.initialize();
		}
		
		protected internal override void initialize()
		{
			m_showThisAgain.Visible = true;
		}
		
		/// <summary>
		/// The header text comes from DialogProperties values converted with ToString, not from the
		/// state of this dialog.
		/// </summary>
		public override string getHeaderTitle()
		{
			return (DialogProperties.AddSchemaNamespaceDialog.CREATE_NEW_XML_NAMESPACE.ToString());
		}
		
		public override string getHeaderSubtitle()
		{
			return (DialogProperties.AddSchemaNamespaceDialog.CREATE_NEW_NAMESPACE_SUPPORT_STRUCTURES.ToString());
		}
		
		/// <summary>
		/// A null result is ignored. Any other result must implement IAddSchemaNamespaceResult, or
		/// the cast throws InvalidCastException.
		/// </summary>
		protected internal override void getResult(IWizardResult result)
		{
			if (result != null)
			{
				IAddSchemaNamespaceResult namespaceResult = (IAddSchemaNamespaceResult) result;
				
				namespaceResult.NamespaceName = m_namespaceNameEdit.Text;
				namespaceResult.TargetNamespaceURI = m_targetNamespaceURIEdit.Text;
				
				// With the box unchecked, the file name is reported as empty, whatever text is
				// still in the field.
				if(m_addSchemaFileCB.Checked)
				{
					namespaceResult.AddSchemaFile = true;
					namespaceResult.SchemaFileName = m_schemaFileNameEdit.Text;
				}
				else
				{
					namespaceResult.AddSchemaFile = false;
					namespaceResult.SchemaFileName = "";
				}
				
				// ShowDialogAgain is only ever cleared here, never set to true, so an unchecked
				// box leaves the result's existing value as it was.
				if(m_showThisAgain.Checked)
				{
					namespaceResult.ShowDialogAgain = false;
				}					
				
			}
		}
		
		private void  onCheckChanged(System.Object source, System.EventArgs event_Renamed)
		{
			bool enabled = m_schemaFileNameEdit.Enabled;
			m_schemaFileNameEdit.Enabled = !enabled;
		}
		
		/// <summary>
		/// The characters are added before the name box handles the key, so every printable key
		/// press appends its character to the other two fields; control keys such as Backspace
		/// are skipped. Nothing is ever removed from them.
		/// </summary>
		private void  onKeyPressed(System.Object source, KeyPressEventArgs event_Renamed)
		{
			char keyChar = event_Renamed.KeyChar;
			if (System.Char.IsControl(keyChar))
			{
				return;
			}
			
			System.String namespaceURI = m_targetNamespaceURIEdit.Text;
			namespaceURI = namespaceURI + keyChar;
			m_targetNamespaceURIEdit.Text = namespaceURI;
			
			// The file name is extended only while the schema-file option is checked; the URI is
			// extended either way.
			if(m_addSchemaFileCB.Checked)
			{
				System.String schemaFile = m_schemaFileNameEdit.Text;
				// LastIndexOf finds the final ".xsd", so the new character goes just before it:
				// "ns.xsd" plus 'a' becomes "nsa.xsd", and the initial ".xsd" plus 'a' becomes
				// "a.xsd". If the user has deleted the extension, pos is -1 and the field is left
				// alone.
				int pos = schemaFile.LastIndexOf(".xsd");
				if (pos > - 1)
				{
					System.String str = schemaFile.Substring(0, (pos) - (0));
					str = str + keyChar;
					schemaFile = str + ".xsd";
					m_schemaFileNameEdit.Text = schemaFile;
				}
			}
		}
		
		/// <summary>
		/// The check casts the inherited m_result to IAddSchemaNamespaceResult and looks up the
		/// typed name with Utilities.stringArrayContains. A match returns false, so the name is
		/// rejected, and any other name returns true.
		/// </summary>
		protected internal override bool validateData()
		{
			System.String[] names = ((IAddSchemaNamespaceResult) m_result).ExistingPackageNames;
			if(Utilities.stringArrayContains(names,m_namespaceNameEdit.Text))
			{
				return false;
			}
			
			return true;
		}
	}
}
