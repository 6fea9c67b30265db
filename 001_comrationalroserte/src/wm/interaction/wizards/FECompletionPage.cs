using System;
using System.Windows.Forms;
using System.Drawing;
using com.rational.rose.rte.common.constants;
using com.rational.rose.rte.common.reporting;
using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.wm.constants;

using RoundTripEngineeringType = com.rational.rose.rte.common.constants.RoundTripEngineeringType;
using IReportingFacade = com.rational.rose.rte.common.reporting.IReportingFacade;
using Utilities = com.rational.rose.rte.common.utility.Utilities;
using WebModelerFactory = com.rational.rose.rte.wm.WebModelerFactory;
using DialogProperties = com.rational.rose.rte.wm.constants.DialogProperties;

namespace com.rational.rose.rte.wm.interaction.wizards
{
	/// <summary> This is the completion page for ForwardEngineering which displays all of 
	/// the status messages from the RTE in a rich text box.
	/// 
	/// </summary>
	public class FECompletionPage:IWizardPage
	{
		/// <summary>
		/// Tab order of the page controls; the title cannot take focus because TabStop is false.
		/// </summary>
		private struct ControlPropertyConsts_Fields
		{
			public static readonly int TITLE_TAB_INDEX = 2;
			public static readonly int SUMMARY_TAB_INDEX = 4;
		}
		
		private System.Windows.Forms.Label m_title;
		private System.Windows.Forms.RichTextBox m_summary;
		
		virtual public System.String HeaderTitle
		{
			get
			{
				return ""; 
			}
			
		}
		virtual public System.String HeaderSubtitle
		{
			get
			{
				return ""; 
			}
			
		}
		/// <summary>
		/// Creates both controls hidden and adds them to the host control; show makes them visible.
		/// </summary>
		public FECompletionPage(Control control)
		{
			m_title = new System.Windows.Forms.Label();
			m_summary = new System.Windows.Forms.RichTextBox();
			
		    // A bold setting of 0 gives a regular font and any other value gives bold.
		    m_title.Font = SupportClass.Font((DialogProperties.WMWIZARD_TITLE_FONTBOLD == 0)? FontStyle.Regular: FontStyle.Bold, false, false, false, DialogProperties.WMWIZARD_TITLE_FONTSIZE, GraphicsUnit.Point);
			
			m_title.Location = new System.Drawing.Point(DialogProperties.FECompletionPage.TITLE_LOCATION.X, DialogProperties.FECompletionPage.TITLE_LOCATION.Y);
			m_title.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.FECompletionPage.TITLE_SIZE.X, DialogProperties.FECompletionPage.TITLE_SIZE.Y));
			m_title.TabIndex = FECompletionPage.ControlPropertyConsts_Fields.TITLE_TAB_INDEX;
			m_title.TabStop = false;
			m_title.Text = DialogProperties.ForwardEngineer.COMPLETION_MESSAGE;
			m_title.Visible = false;
			
			m_summary.Location = new System.Drawing.Point(DialogProperties.FECompletionPage.SUMMARY_LOCATION.X, DialogProperties.FECompletionPage.SUMMARY_LOCATION.Y);
			m_summary.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.FECompletionPage.SUMMARY_SIZE.X, DialogProperties.FECompletionPage.SUMMARY_SIZE.Y));
			m_summary.TabIndex = FECompletionPage.ControlPropertyConsts_Fields.SUMMARY_TAB_INDEX;
			m_summary.Text = "";
			m_summary.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Both;
			// Lines are not wrapped, so long messages scroll horizontally instead.
			m_summary.WordWrap = false;
			m_summary.Visible = false;
			
			control.Controls.Add(m_title);
			control.Controls.Add(m_summary);
		}
		/// <summary>
		/// Appends the current status summary each time it is called and never clears the box, so
		/// showing the page twice repeats the messages.
		/// </summary>
		public virtual bool  show(IWizardResult result)
		{
			m_title.Visible = true;

			// Reads the summary from the shared factory instance at display time, so it reflects
			// whatever the reporting facade holds then.
			IReportingFacade reportingFacade = WebModelerFactory.Instance.ReportingFacade;
			IStatusMessageSummary sp = reportingFacade.StatusMessageSummary;
			writeSummary(sp);
			m_summary.Visible = true;

			return true;
		}
		/// <summary> This method hides the elements of this page that the wizard is 
		/// navigating away from
		/// 
		/// </summary>
		public virtual void  hide(IWizardResult result)
		{
			m_title.Visible = false;
			m_summary.Visible = false;
		}
		/// <summary> This method determines what page to go to next.
		/// 
		/// </summary>
		/// <param name="rteType"> this denotes whether the wizard is running for "forwarding" or "revengineering" 
		/// possible values are defined in <code>ExInConstants</code>
		/// 
		/// </param>
		/// <returns> int - the page number of the page to navigate to
		/// 
		/// </returns>
		public virtual int  getNextPage(RoundTripEngineeringType rteType)
		{
			// 0 is the page number this wizard navigates to next.
			return 0;
		}
		/// <summary> This method determines what page to go to if the user clicks the Back Button
		/// from any other page in the wizard.  If the wizard allows the ability to
		/// hit the back button from this page, make sure that the <code>querySupportsBackButton</code>
		/// returns true
		/// 
		/// </summary>
		/// <param name="rteType"> this denotes whether the wizard is running for "forwarding" or "revengineering" 
		/// possible values are defined in <code>ExInConstants</code>
		/// 
		/// </param>
		/// <returns> int - the page number of the page to navigate to
		/// 
		/// </returns>
		public virtual int  getPreviousPage(RoundTripEngineeringType rteType)
		{
			// Returns 3, but the page reports that it does not support Back.
			return 3;
		}
		/// <summary> This method is used to determine if the current wizard page supports
		/// going to the previous page when Back button is pressed
		/// 
		/// </summary>
		/// <returns> bool indicator denoting whether Back button should be enabled
		/// from this page
		/// 
		/// </returns>
		public virtual bool  querySupportsBackButton()
		{
			return false;
		}
		/// <summary> This method is used to determine if the current wizard page supports
		/// canceling the state of the Wizard and going back to Rose
		/// 
		/// </summary>
		/// <returns> bool indicator denoting whether Cancel button should be enabled
		/// from this page
		/// 
		/// </returns>
		public virtual bool  querySupportsCancelButton()
		{
			return false;
		}
		/// <summary> This method does no field validation.  By default this method returns
		/// <code>true</code>
		/// 
		/// </summary>
		/// <returns> boolean - the result of the validation.  <code>true</code>
		/// if all data entered is valid, otherwise <code>false</code>
		/// 
		/// </returns>
		public virtual bool  validateData(IWizardResult result)
		{
			return true;
		}

		/// <summary>
		/// Writes out all of the information which is stored in the custom status summary
		/// to the summary text box
		/// </summary>
		public virtual void writeSummary(IStatusMessageSummary statusSummary)
		{
			// Setting SelectionColor before SelectedText colours the inserted text; swapping the
			// two lines would colour the wrong block.
			m_summary.SelectionColor = Color.Red;
			m_summary.SelectedText = Utilities.stringFromStringArray(statusSummary.Errors) + "\n";
			m_summary.SelectionColor = Color.Orange;
			m_summary.SelectedText = Utilities.stringFromStringArray(statusSummary.Warnings) + "\n";
			m_summary.SelectionColor = Color.Black;
			m_summary.SelectedText = Utilities.stringFromStringArray(statusSummary.Status) + "\n";
		}
	}
}
