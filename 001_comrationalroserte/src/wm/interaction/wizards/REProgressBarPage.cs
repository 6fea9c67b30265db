using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.wm.constants;
using System.Windows.Forms;

namespace com.rational.rose.rte.wm.interaction.wizards
{
	/// <summary> Class for creating a ProgressBar page for Reverse Engineering wizards.
	/// Inherits from AbstractProgressBarPage and sets the text and description.
	/// </summary>
	public class REProgressBarPage:com.rational.rose.rte.common.interaction.wizards.AbstractProgressBarPage
	{
		public override string HeaderTitle
		{
			get
			{
				return DialogProperties.REProgressBarPage.RE_PROGRESSBAR_TITLE;
			}
			
		}
		public override string HeaderSubtitle
		{
			get
			{
				return DialogProperties.REProgressBarPage.RE_PROGRESSBAR_SUB_TITLE;
			}
			
		}
		
		/// <param name="control">accepts the container where the page will be loaded into.
		/// </param>
		public REProgressBarPage(System.Windows.Forms.Control control):base(control)
		{
		}
		
		/// <param name="interactor">should be a IImportProgressResult
		/// </param>
		/// <returns> true for correct execution
		/// 
		/// </returns>
		public override bool show(IWizardResult interactor)
		{
			bool result = false;
			
			// Greys out the Close item of the system menu while the import runs, so the window
			// cannot be closed mid-commit; 0xF060 is the close command. Nothing on this page
			// enables it again.
			Win32Api.User32.EnableMenuItem(Win32Api.User32.GetSystemMenu(((System.Windows.Forms.Control) m_label.FindForm()).Handle.ToInt32(), false), 0xF060, 1);
			
			m_label.FindForm().Cursor = System.Windows.Forms.Cursors.WaitCursor;
			
			m_label.Visible = true;
			m_progressBar.Visible = true;
			// The commit runs synchronously on the UI thread with this page passed in to report
			// progress, so the wait cursor stays until it returns. The interactor must implement
			// IRoundTripEngineeringResult, or the cast throws.
			result = ((IRoundTripEngineeringResult)interactor).commit(this);
			
			if (result)
			{
				// On success focus moves to the form's AcceptButton, which must be a Control for
				// this cast to succeed.
				m_label.FindForm().ActiveControl = (System.Windows.Forms.Control) m_label.FindForm().AcceptButton;
			}
			else
			{
				// On failure the warning is shown and the page stays put; the result is still
				// returned to the caller.
				m_warningPictureBox.Visible = true;
				m_warning.Visible = true;
			}
			m_label.FindForm().Cursor = System.Windows.Forms.Cursors.Default;
			
			return result;
		}
		public override int getNextPage(com.rational.rose.rte.common.constants.RoundTripEngineeringType rteType)
		{
			// -2 is returned as the next page after this one, unlike the -1 the first page gives
			// as its previous page.
			return -2;
		}
		public override int getPreviousPage(com.rational.rose.rte.common.constants.RoundTripEngineeringType rteType)
		{
			return 1;
		}
		public override bool querySupportsBackButton()
		{
			return false;
		}
		public override bool querySupportsCancelButton()
		{
			return false;
		}
		public override bool validateData(IWizardResult interactor)
		{
			return true;
		}
	}
}
