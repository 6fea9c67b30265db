using System;
using System.Windows.Forms;
using com.rational.rose.rte.common.constants;
using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.wm.constants;

using RoundTripEngineeringType = com.rational.rose.rte.common.constants.RoundTripEngineeringType;
using DialogProperties = com.rational.rose.rte.wm.constants.DialogProperties;

namespace com.rational.rose.rte.wm.interaction.wizards
{
	/// <summary> This is the <code>IWizardPage</code> for the ForwardEngineering Dialog
	/// which will run the RTE forward engineering step.
	/// 
	/// </summary>
	public class FEProgressBarPage:AbstractProgressBarPage
	{
		override public System.String HeaderTitle
		{
			get
			{
				return DialogProperties.ForwardEngineer.PROGRESS_BAR_PAGE_TITL;
			}
			
		}
		override public System.String HeaderSubtitle
		{
			get
			{
				return DialogProperties.ForwardEngineer.PROGRESS_BAR_PAGE_SUB_TITL;
			}
			
		}
		public FEProgressBarPage(Control control):base(control)
		{
		}
		/// <summary> This method sets the ProgressBar and Label visible and then calls commit() on
		/// the round trip engineering result.  If commit returns <code>false</code>
		/// then the warning icon and message are made visible.  The method returns
		/// whether the forwarding action succeeded.
		/// 
		/// </summary>
		public override bool  show(com.rational.rose.rte.common.interaction.wizards.IWizardResult interactor)
		{
			
			bool isSuccess = false;
			// Greys out the close box so the form cannot be closed while commit runs.
			Win32Api.User32.EnableMenuItem(Win32Api.User32.GetSystemMenu((int) m_label.FindForm().Handle,false), Win32Api.DialogConsts.SC_CLOSE, Win32Api.DialogConsts.MF_GRAYED);
			// give user feedback that something is happening by
			// changing the cursor to a wait cursor, and by
			// enabling the progress bar
            m_label.FindForm().Cursor = System.Windows.Forms.Cursors.WaitCursor;
			m_label.Visible = true;
			m_progressBar.Visible = true;
            // Forces a repaint now, because commit runs on the UI thread and would otherwise block
            // the visible change.
            m_label.FindForm().Update();

            try
            {
                // Assignment inside the condition: isSuccess takes commit's result before
                // branching.
                if (isSuccess = ((IRoundTripEngineeringResult)interactor).commit(this))
                {
                    // On success, focus moves to the accept button. This requires AcceptButton to
                    // be set on the form, or the cast is applied to null.
                    m_label.FindForm().ActiveControl = (Control)m_label.FindForm().AcceptButton;
                }
                else
                {
                    // make the warning icon and message visible
                    m_warningPictureBox.Visible = true;
                    m_warning.Visible = true;
                }
            }
            catch (System.Exception e)
            {
                isSuccess = false;
            }
            
            // The cursor is restored on both paths. The close box stays greyed here.
            m_label.FindForm().Cursor = System.Windows.Forms.Cursors.Default;
			
			return isSuccess;
		}
		
		public override int getNextPage(com.rational.rose.rte.common.constants.RoundTripEngineeringType rteType)
		{
			// -2 is the value handed to the wizard as the next page from this page.
			return -2;
			
		}
		public override int getPreviousPage(com.rational.rose.rte.common.constants.RoundTripEngineeringType rteType)
		{
			return 1;
			
		}
		public  override bool querySupportsBackButton()
		{
			return false;
		}
		public override bool querySupportsCancelButton()
		{
			return false;
		}
		public  override bool validateData(com.rational.rose.rte.common.interaction.wizards.IWizardResult interactor)
		{
			return true;
		}
	}
}
