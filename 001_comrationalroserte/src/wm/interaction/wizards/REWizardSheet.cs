/*
 * Builds the reverse-engineering wizard on top of WizardSheet. The constructor loads the wizard
 * image, sets the title, creates the welcome and completion pages, and registers three interior
 * pages in m_pages under the SELECT_DIRECTORY_PAGE, SELECT_FILE_PAGE and PROGRESS_BAR_PAGE keys.
 * It then calls initialize, which picks the first page from the round-trip type.
 */
using System;
using com.rational.rose.rte.common.constants;
using com.rational.rose.rte.common.interaction;
using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.wm.constants;

namespace com.rational.rose.rte.wm.interaction.wizards
{
	public class REWizardSheet : WizardSheet
	{
		public REWizardSheet(IWizardResult result, RoundTripEngineeringType rteType) : base(result, rteType)
		{
			
			// The bitmap is read from the graphics folder that persistent storage reports, and the
			// Bitmap constructor throws if that file cannot be loaded.
			String graphicsLocation = System.IO.Path.Combine(WebModelerFactory.Instance.PersistantStorageFacade.GraphicsLocation, "DatabaseToModelWizard.bmp");
			System.Drawing.Image image = new System.Drawing.Bitmap(graphicsLocation);
			this.WizardIcon = image;
			this.Text = DialogProperties.ReverseEngineer.WIZARD_TITLE;
			this.WelcomePage = new REWelcomePage(WelcomeCompletionPanel);
			this.CompletionPage = new RECompletionPage(WelcomeCompletionPanel);
			SupportClass.PutElement(m_pages, SELECT_DIRECTORY_PAGE, new RESelectDirectory(InteriorPanel));
			SupportClass.PutElement(m_pages, SELECT_FILE_PAGE, new REFileExplorer(InteriorPanel, rteType));
			SupportClass.PutElement(m_pages, PROGRESS_BAR_PAGE, new REProgressBarPage(InteriorPanel));
			// Must run after the pages above are registered, because it may show the file page at
			// once.
			initialize();
		}
		
		public const int SELECT_DIRECTORY_PAGE = 1;
		public const int SELECT_FILE_PAGE = 2;
		public const int PROGRESS_BAR_PAGE = 3;
		
		protected internal override void  initialize()
		{
			// A new reverse run starts at the welcome page. Any round-trip type other than the two
			// checked here leaves the sheet with no page shown.
			if (m_rteType == RoundTripEngineeringType.RTE_REVERSE_NEW)
			{
				showWelcomePage();
			}
			else if (m_rteType == RoundTripEngineeringType.RTE_REVERSE)
			{
				// On this path the result code is set to completed before the file page opens.
				m_result.ResultCode = new UserCompleted();
				showFileSelectionPage();
			}
		}
		
		private void  showFileSelectionPage()
		{
			m_currentPage = SELECT_FILE_PAGE;
			IWizardPage aPage = (IWizardPage) m_pages[SELECT_FILE_PAGE];
			this.Text = DialogProperties.ReverseEngineer.WIZARD_TITLE;
			showHeader();
			HeaderTitleText = aPage.HeaderTitle;
			HeaderSubtitleText = aPage.HeaderSubtitle;
			InteriorPanel.Visible = true;
			m_backButton.Enabled = false;
			// If the page's show returns false, the sheet goes straight to the completion page.
			bool showNextPage = aPage.show(m_result);
			if (showNextPage == false)
			{
				showCompletionPage();
			}
		}
	}
}
