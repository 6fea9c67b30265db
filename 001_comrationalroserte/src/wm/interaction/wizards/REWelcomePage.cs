using com.rational.rose.rte.common.constants;
using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.wm.constants;
using System.Drawing;
using System.Windows.Forms;

namespace com.rational.rose.rte.wm.interaction.wizards
{
	/// <summary> Implemented Reverse Engineering Welcome page.
	/// Can be used for both Wizards - if RTEType is REVERSE_NEW,
	/// getNextPage returns 1, else getNextPage returns 2.
	/// 
	/// </summary>
	public class REWelcomePage:IWizardPage
	{
		private System.Windows.Forms.Label m_title;
		private System.Windows.Forms.Label m_description;
		public virtual string HeaderTitle
		{
			get
			{
				// Empty header strings mean the welcome page shows no header title or subtitle.
				return "";
			}
			
		}
		public virtual string HeaderSubtitle
		{
			get
			{
				return "";
			}
			
		}
		
		/// <param name="control">The parent window to display the controls in.
		/// </param>
		public REWelcomePage(System.Windows.Forms.Control control)
		{
			m_title = new System.Windows.Forms.Label();
			m_description = new System.Windows.Forms.Label();

            System.Drawing.FontStyle fontStyle;
            // A setting of zero gives a regular title font; any other value gives bold.
            if (DialogProperties.WMWIZARD_TITLE_FONTBOLD == 0) {
                fontStyle = System.Drawing.FontStyle.Regular;
            } else {
                fontStyle = System.Drawing.FontStyle.Bold;
            }
            m_title.Font = SupportClass.Font(fontStyle, false, false, false, DialogProperties.WMWIZARD_TITLE_FONTSIZE, System.Drawing.GraphicsUnit.Point);
			m_title.Location = new System.Drawing.Point(DialogProperties.REWelcomePage.TITLE_LOCATION.X, DialogProperties.REWelcomePage.TITLE_LOCATION.Y);
			m_title.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.REWelcomePage.TITLE_SIZE.X, DialogProperties.REWelcomePage.TITLE_SIZE.Y));
			m_title.TabIndex = ControlPropertyConsts_Fields.TITLE_TAB_INDEX;
			m_title.TabStop = false;
			m_title.Text = DialogProperties.ReverseEngineer.WELCOME;
			// Controls start hidden and only appear in show, so several pages can share one
			// parent.
			m_title.Visible = false;
			
			m_description.Location = new System.Drawing.Point(DialogProperties.REWelcomePage.DESC_LOCATION.X, DialogProperties.REWelcomePage.DESC_LOCATION.Y);
			m_description.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.REWelcomePage.DESC_SIZE.X, DialogProperties.REWelcomePage.DESC_SIZE.Y));
			m_description.TabIndex = ControlPropertyConsts_Fields.DESCRIPTION_TAB_INDEX;
			m_description.TabStop = false;
			m_description.Text = DialogProperties.ReverseEngineer.WIZARD_TEXT;
			m_description.Visible = false;
			
			// Add, not AddRange after Clear, so controls already in the parent stay.
			control.Controls.Add(m_title);
			control.Controls.Add(m_description);
		}
		
		/// <param name="result">the data model that will be used to update the wizard pages
		/// </param>
		/// <returns> true
		/// 
		/// </returns>
		public virtual bool show(IWizardResult result)
		{
			m_title.Visible = true;
			m_description.Visible = true;

			return true;
		}
		
		/// <summary> Method that is called before switching to next
		/// or back.
		/// </summary>
		public virtual void  hide(IWizardResult result)
		{
			m_title.Visible = false;
			m_description.Visible = false;
		}
		
		/// <param name="rteType">
		/// </param>
		/// <returns> 1 for a new reverse engineering, 2 otherwise.
		/// 
		/// </returns>
		public virtual int getNextPage(com.rational.rose.rte.common.constants.RoundTripEngineeringType rteType)
		{
			// A new reverse engineering goes to page 1, the directory selection page; every other
			// type skips straight to page 2.
			if (rteType == RoundTripEngineeringType.RTE_REVERSE_NEW)
			{
				return 1;
			}
			else
			{
				return 2;
			}
		}
		
		/// <param name="rteType">unused parameter
		/// </param>
		/// <returns> 0.
		/// 
		/// </returns>
		public virtual int getPreviousPage(com.rational.rose.rte.common.constants.RoundTripEngineeringType rteType)
		{
			// The first page in the sequence reports 0 here, while RESelectDirectory reports -1
			// for the same purpose.
			return 0;
		}
		
		/// <returns> false
		/// </returns>
		public virtual bool querySupportsBackButton()
		{
			return false;
		}
		
		/// <returns> false
		/// </returns>
		public virtual bool querySupportsCancelButton()
		{
			return false;
		}
		
		/// <param name="interactor">the data model
		/// </param>
		/// <returns> true
		/// 
		/// </returns>
		public virtual bool validateData(IWizardResult interactor)
		{
			return true;
		}
        
		struct ControlPropertyConsts_Fields
		{
			public static readonly int TITLE_TAB_INDEX = 2;
			public static readonly int DESCRIPTION_TAB_INDEX = 4;
		}
	}
}
