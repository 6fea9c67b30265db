/*
 * Collects the details of a bean-use association from a JSP: id, scope, class, type and bean name.
 * The constructor lays out labels, text boxes and a scope drop-down at positions and sizes taken
 * from DialogProperties.AddAssociation. It prefills the class and type boxes from the
 * IAddUseComponentResult held in m_result, then calls initialize to put focus in the id box.
 * validateData accepts the sheet only when id and class are not blank. getResult copies each
 * non-empty field into the result and sets its Type to "Use Bean".
 */
namespace com.rational.rose.rte.wm.interaction.dialogs
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	
	using WebModelerAddin = com.rational.rose.rte.wm.constants.WebModelerAddin;
	using DialogProperties = com.rational.rose.rte.wm.constants.DialogProperties;
	using Utilities = com.rational.rose.rte.common.utility.Utilities;
	using IWizardResult = com.rational.rose.rte.common.interaction.wizards.IWizardResult;
	using DialogSheet = com.rational.rose.rte.common.interaction.dialogs.DialogSheet;

    public class AddAssociationFromJspToJavaClassDialog : DialogSheet
    {
		/// <summary>
		/// Tab order of the input controls is id (0), scope (1), class (2), type (3), bean name
		/// (4). The button values 20 to 22 are all higher than these.
		/// </summary>
		private struct ControlPropertyConsts_Fields
		{
			public static readonly int ID_TAB_INDEX = 0;
			public static readonly int SCOPE_TAB_INDEX = 1;
			public static readonly int CLASS_TAB_INDEX = 2;
			public static readonly int TYPE_TAB_INDEX = 3;
			public static readonly int BEANNAME_TAB_INDEX = 4;
			public static readonly int OK_BUTTON_TAB_INDEX = 20;
			public static readonly int CANCEL_BUTTON_TAB_INDEX = 21;
			public static readonly int HELP_BUTTON_TAB_INDEX = 22;
		}

        /// <summary>
        /// The constructor creates and places these controls, and getResult and validateData read
        /// back their text.
        /// </summary>
        private Label m_beanNameLabel;
        private Label m_classLabel;
        private Label m_idLabel;
        private Label m_scopeLabel;
        private Label m_typeLabel;
        private TextBox m_beanNameEdit;
        private TextBox m_classEdit;
        private TextBox m_idEdit;
        private ComboBox m_scopeComboBox;
        private TextBox m_typeEdit;
    
        /// <summary>
        /// The constructor casts m_result to IAddUseComponentResult, so the wizard result must
        /// implement that interface or the cast throws InvalidCastException.
        /// </summary>
        public AddAssociationFromJspToJavaClassDialog(IWizardResult result) : base(result)
        {
            Text = DialogProperties.DIALOG_TITLE;

            m_beanNameLabel = new Label();
            m_classLabel = new Label();
            m_idLabel = new Label();
            m_scopeLabel = new Label();
            m_typeLabel = new Label();

            m_beanNameEdit = new TextBox();
            m_classEdit = new TextBox();
            m_idEdit = new TextBox();
            m_typeEdit = new TextBox();

            m_scopeComboBox = new ComboBox();

            m_beanNameLabel.Location = new System.Drawing.Point(DialogProperties.AddAssociation.JSP_BEANNAME_LABEL_LOCATION.X, DialogProperties.AddAssociation.JSP_BEANNAME_LABEL_LOCATION.Y);
            m_beanNameLabel.Size = new System.Drawing.Size(new Point(DialogProperties.AddAssociation.JSP_LABEL_SIZE.X, DialogProperties.AddAssociation.JSP_LABEL_SIZE.Y));
            // Labels are not tab stops, so Tab moves only among the input controls, in the order
            // set by ControlPropertyConsts_Fields.
            m_beanNameLabel.TabStop = false;
            m_beanNameLabel.Text = DialogProperties.AddAssociation.BEAN_NAME;
            m_beanNameLabel.Visible = true;


            m_classLabel.Location = new System.Drawing.Point(DialogProperties.AddAssociation.JSP_CLASS_LABEL_LOCATION.X, DialogProperties.AddAssociation.JSP_CLASS_LABEL_LOCATION.Y);
            m_classLabel.Size = new System.Drawing.Size(new Point(DialogProperties.AddAssociation.JSP_LABEL_SIZE.X, DialogProperties.AddAssociation.JSP_LABEL_SIZE.Y));
            m_classLabel.TabStop = false;
            m_classLabel.Text = DialogProperties.AddAssociation.CLASS;
            m_classLabel.Visible = true;


            m_idLabel.Location = new System.Drawing.Point(DialogProperties.AddAssociation.JSP_ID_LABEL_LOCATION.X, DialogProperties.AddAssociation.JSP_ID_LABEL_LOCATION.Y);
            m_idLabel.Size = new System.Drawing.Size(new Point(DialogProperties.AddAssociation.JSP_LABEL_SIZE.X, DialogProperties.AddAssociation.JSP_LABEL_SIZE.Y));
            m_idLabel.TabStop = false;
            m_idLabel.Text = DialogProperties.AddAssociation.ID;
            m_idLabel.Visible = true;


            m_scopeLabel.Location = new System.Drawing.Point(DialogProperties.AddAssociation.JSP_SCOPE_LABEL_LOCATION.X, DialogProperties.AddAssociation.JSP_SCOPE_LABEL_LOCATION.Y);
            m_scopeLabel.Size = new System.Drawing.Size(new Point(DialogProperties.AddAssociation.JSP_LABEL_SIZE.X, DialogProperties.AddAssociation.JSP_LABEL_SIZE.Y));
            m_scopeLabel.TabStop = false;
            m_scopeLabel.Text = DialogProperties.AddAssociation.SCOPE;
            m_scopeLabel.Visible = true;


            m_typeLabel.Location = new System.Drawing.Point(DialogProperties.AddAssociation.JSP_TYPE_LABEL_LOCATION.X, DialogProperties.AddAssociation.JSP_TYPE_LABEL_LOCATION.Y);
            m_typeLabel.Size = new System.Drawing.Size(new Point(DialogProperties.AddAssociation.JSP_LABEL_SIZE.X, DialogProperties.AddAssociation.JSP_LABEL_SIZE.Y));
            m_typeLabel.TabStop = false;
            m_typeLabel.Text = DialogProperties.AddAssociation.TYPE;
            m_typeLabel.Visible = true;


            m_beanNameEdit.Location = new System.Drawing.Point(DialogProperties.AddAssociation.JSP_BEANNAME_EDIT_LOCATION.X, DialogProperties.AddAssociation.JSP_BEANNAME_EDIT_LOCATION.Y);
            m_beanNameEdit.Size = new System.Drawing.Size(new Point(DialogProperties.AddAssociation.JSP_EDIT_SIZE.X, DialogProperties.AddAssociation.JSP_EDIT_SIZE.Y));
            m_beanNameEdit.TabIndex = ControlPropertyConsts_Fields.BEANNAME_TAB_INDEX;
            m_beanNameEdit.Text = "";
            m_beanNameEdit.Visible = true;


            m_classEdit.Location = new System.Drawing.Point(DialogProperties.AddAssociation.JSP_CLASS_EDIT_LOCATION.X, DialogProperties.AddAssociation.JSP_CLASS_EDIT_LOCATION.Y);
            m_classEdit.Size = new System.Drawing.Size(new Point(DialogProperties.AddAssociation.JSP_EDIT_SIZE.X, DialogProperties.AddAssociation.JSP_EDIT_SIZE.Y));
            m_classEdit.TabIndex = ControlPropertyConsts_Fields.CLASS_TAB_INDEX;
            // Class and type start with whatever the result already holds, while bean name and id
            // start empty.
            m_classEdit.Text = ((IAddUseComponentResult) m_result).BeanClass;
            m_classEdit.Visible = true;


            m_idEdit.Location = new System.Drawing.Point(DialogProperties.AddAssociation.JSP_ID_EDIT_LOCATION.X, DialogProperties.AddAssociation.JSP_ID_EDIT_LOCATION.Y);
            m_idEdit.Size = new System.Drawing.Size(new Point(DialogProperties.AddAssociation.JSP_EDIT_SIZE.X, DialogProperties.AddAssociation.JSP_EDIT_SIZE.Y));
            m_idEdit.TabIndex = ControlPropertyConsts_Fields.ID_TAB_INDEX;
            m_idEdit.Text = "";
            m_idEdit.Visible = true;


            m_typeEdit.Location = new System.Drawing.Point(DialogProperties.AddAssociation.JSP_TYPE_EDIT_LOCATION.X, DialogProperties.AddAssociation.JSP_TYPE_EDIT_LOCATION.Y);
            m_typeEdit.Size = new System.Drawing.Size(new Point(DialogProperties.AddAssociation.JSP_EDIT_SIZE.X, DialogProperties.AddAssociation.JSP_EDIT_SIZE.Y));
            m_typeEdit.TabIndex = ControlPropertyConsts_Fields.TYPE_TAB_INDEX;
			m_typeEdit.Text = ((IAddUseComponentResult) m_result).BeanType;
            m_typeEdit.Visible = true;


            m_scopeComboBox.Location = new System.Drawing.Point(DialogProperties.AddAssociation.JSP_SCOPE_COMBOBOX_LOCATION.X, DialogProperties.AddAssociation.JSP_SCOPE_COMBOBOX_LOCATION.Y);
            m_scopeComboBox.Size = new System.Drawing.Size(new Point(DialogProperties.AddAssociation.JSP_COMBOBOX_SIZE.X, DialogProperties.AddAssociation.JSP_COMBOBOX_SIZE.Y));
            m_scopeComboBox.TabIndex = ControlPropertyConsts_Fields.SCOPE_TAB_INDEX;
            m_scopeComboBox.AllowDrop = true;
            m_scopeComboBox.TabStop = true;
            m_scopeComboBox.Text = "";
            // DropDownList lets the user pick only one of SCOPE_OPTIONS. With the empty Text, no
            // scope is selected until the user chooses one.
            m_scopeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            m_scopeComboBox.Visible = true;

            // Adds every entry of SCOPE_OPTIONS in array order, so the drop-down lists scopes in
            // the same order as that array.
            for (int i = 0; i < WebModelerAddin.UseBean.SCOPES.SCOPE_OPTIONS.Length; i++)
            {
                String tmp = WebModelerAddin.UseBean.SCOPES.SCOPE_OPTIONS[i];
                m_scopeComboBox.Items.Add(tmp);
                int index = m_scopeComboBox.Items.IndexOf(tmp);
            }

            // The controls must be in InteriorPanel before initialize runs, because initialize
            // reaches the form through m_idEdit.
            InteriorPanel.Controls.AddRange(new Control[]
            {
                m_beanNameLabel,
                m_classLabel,
                m_idLabel,
                m_scopeLabel,
                m_typeLabel,
                m_idEdit,
                m_scopeComboBox,
                m_classEdit,
                m_typeEdit,
                m_beanNameEdit
            });

            // The subtitle set here is a different constant from the one getHeaderSubtitle
            // returns.
            HeaderTitleText = DialogProperties.AddAssociation.ADD_ASSOCIATION_TITLE;
            HeaderSubtitleText = DialogProperties.AddAssociation.ADD_ASSOCIATION_SUB_TITLE;
			
			// Called last, after all controls exist and are placed in the panel.
			initialize();
        }


		/// <summary>
		/// Makes the id box the form's active control so typing starts at the first tab position.
		/// FindForm returns null while m_idEdit is not inside a Form, and in that case this line
		/// throws.
		/// </summary>
		override protected internal void initialize()
		{
			//initialize the focus
   			m_idEdit.FindForm().ActiveControl = m_idEdit;
		}

		public override String getHeaderTitle()
		{ 
			return DialogProperties.AddAssociation.ADD_ASSOCIATION_TITLE;
		}
		
		public override String getHeaderSubtitle()
		{ 
			return DialogProperties.AddAssociation.ADD_ASSOCIATION_CHOOSE_ASSOCIATION_TYPE_TEXT;
		}

		/// <summary>
		/// Writes only fields that are non-empty, so an emptied box keeps the result's earlier
		/// value instead of clearing it. For example, clearing the type box that was prefilled from
		/// BeanType leaves BeanType unchanged. Whitespace-only text is not empty here, so it is
		/// copied as typed. Type is set to "Use Bean" on every call, whatever was entered.
		/// </summary>
		override protected internal void getResult(IWizardResult result)
		{
			String newText;
			
			newText = m_beanNameEdit.Text;
			if (newText.CompareTo("") != 0)
			{
				((IAddUseComponentResult)result).BeanName = newText;
			}

			newText = m_classEdit.Text;
			if (newText.CompareTo("") != 0)
			{
				((IAddUseComponentResult)result).BeanClass = newText;
			}

			newText = m_idEdit.Text;
			if (newText.CompareTo("") != 0)
			{
				((IAddUseComponentResult)result).BeanID = newText;
			}

			newText = m_typeEdit.Text;
			if (newText.CompareTo("") != 0)
			{
				((IAddUseComponentResult)result).BeanType = newText;
			}
			
			// The combo box's Text stays empty until a scope is picked, so BeanScope is written
			// only after the user makes a selection.
			newText = m_scopeComboBox.Text;
			if (newText.CompareTo("") != 0)
			{
				((IAddUseComponentResult)result).BeanScope = newText;
			}

			((IAddUseComponentResult)result).Type = "Use Bean";
		}

		/// <summary>
		/// Returns false when stripCharactersFromString with a space argument yields an empty
		/// string for either the id or the class text. For instance, an empty id box fails whatever
		/// the class holds. Type, scope and bean name are not checked.
		/// </summary>
		override protected internal bool validateData()
		{
			if(Utilities.stripCharactersFromString(m_idEdit.Text, " ").Equals("") || Utilities.stripCharactersFromString(m_classEdit.Text, " ").Equals(""))
			{
				return false;
			}
			else 
			{
				return true;
			}

		}

        // For testing...
        public static void main(String[] args)
        {
            // Builds the dialog around a fresh AddUseComponentResult and shows it with display, so
            // the class and type boxes start with whatever that new object returns.
            AddUseComponentResult result = new AddUseComponentResult();
            AddAssociationFromJspToJavaClassDialog dialog = new AddAssociationFromJspToJavaClassDialog(result);
            dialog.display();
        }
	}// class AddAssociationFromJspToJavaClassDialog
}// namespace com.rational.rose.rte.wm.interaction.dialogs
