using System;
using System.Windows.Forms;
using System.Drawing;
using com.rational.rose.rte.common.constants;
using com.rational.rose.rte.common.interaction.profile;
using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.wm.constants;

using RoundTripEngineeringType = com.rational.rose.rte.common.constants.RoundTripEngineeringType;
using UserCompleted = com.rational.rose.rte.common.interaction.UserCompleted;
using WebModelerFactory = com.rational.rose.rte.wm.WebModelerFactory;
using DialogProperties = com.rational.rose.rte.wm.constants.DialogProperties;

namespace com.rational.rose.rte.wm.interaction.wizards
{	
	/// <summary> This is the WizardSheet for the ForwardEngineering Wizard that is implemented
	/// to forward engineer data out to the database.
	/// 
	/// </summary>
	public class FEWizardSheet:WizardSheet
	{
		/// <summary>
		/// Page index used both to store and to look up the progress page in m_pages.
		/// </summary>
		public const int PROGRESS_BAR_PAGE = 1;
		
		public FEWizardSheet(IWizardResult result, RoundTripEngineeringType rteType):
			base(result, rteType)
		{
			System.String wizardImage;
            // Falls back to the other bitmap when the first is missing. Nothing checks that the
            // fallback exists, so the Bitmap constructor fails if neither file is present.
            wizardImage = System.IO.Path.Combine(WebModelerFactory.Instance.PersistantStorageFacade.GraphicsLocation,
                                          "ModelToDatabaseWizard.bmp");
            if(!(System.IO.File.Exists(wizardImage) || System.IO.Directory.Exists(wizardImage)))
                wizardImage = System.IO.Path.Combine(WebModelerFactory.Instance.PersistantStorageFacade.GraphicsLocation,
                                              "DatabaseToModelWizard.bmp");
			
			Image bm = new System.Drawing.Bitmap(wizardImage);
			WizardIcon = bm;
            this.Text = DialogProperties.ForwardEngineer.WIZARD_TITLE;
			
			CompletionPage = new FECompletionPage(WelcomeCompletionPanel);
			SupportClass.PutElement(m_pages, PROGRESS_BAR_PAGE, new FEProgressBarPage(InteriorPanel)); 
			
			// default action should be to cancel
			m_result.ResultCode = new UserCompleted();

		}
		/// <summary> This method displays the Completion page of the Wizard informing the user that
		/// the ForwardEngineer process has completed. and disables the other buttons so that the user
		/// has the option of hitting the 'Finish' button to close the form or Cancel
		/// 
		/// </summary>
		public virtual void  showCompletion()
		{
			enableButtons(true);
			m_backButton.Enabled = false;
			showCompletionPage();
			ShowDialog();
			this.Close();
		}
		/// <summary> This method is specific to the RTE in that it is implemented to display the
		/// <code>rteProgressBarPage</code> which will display a progress bar indicator as the
		/// ForwardEngineering driver is getting the model ready for forwarding.  This method
		/// will return true or false based on the success of the show() method of the 
		/// rteProgressBarPage
		/// 
		/// </summary>
		/// <returns>boolean</returns>
		public virtual bool  showProgressBarPage()
		{
			m_currentPage = PROGRESS_BAR_PAGE;
			IWizardPage currentPage = (IWizardPage) m_pages[PROGRESS_BAR_PAGE];
			
			// update the header of the dialog to the new title and subtitle
            this.Text = DialogProperties.ForwardEngineer.PROGRESS_BAR_PAGE_TITL;
			showHeader();
			HeaderTitleText = currentPage.HeaderTitle;
			HeaderSubtitleText = currentPage.HeaderSubtitle;
			
			InteriorPanel.Visible = true;
			enableButtons(false);
			Show();
			bool result = currentPage.show(m_result);
			currentPage.hide(m_result);
			this.Close();
			return result;
		}

	}
}
