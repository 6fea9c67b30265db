/*
 * Builds the closing page of a reverse-engineering wizard, made of a title label and a scrollable
 * rich text box. The constructor creates both controls hidden and adds them to the host control it
 * is given. show makes them visible and fills the box with the errors, warnings and status
 * messages from the reporting facade's summary, while hide hides both again. The page reports page
 * 0 as next and page 3 as previous, offers neither Back nor Cancel, and always accepts its data.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using com.rational.rose.rte.common.constants;
using com.rational.rose.rte.common.interaction.wizards;
using com.rational.rose.rte.common.reporting;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.wm.constants;

namespace com.rational.rose.rte.wm.interaction.wizards
{
	
	/// <summary>  RECompletionPage
	/// </summary>
	public class RECompletionPage : com.rational.rose.rte.common.interaction.wizards.IWizardPage{
		public virtual String HeaderTitle
		{
			get
			{
				return "";
			}
			
		}
		public virtual String HeaderSubtitle
		{
			get
			{
				return "";
			}
			
		}
		private System.Windows.Forms.Label m_title = new System.Windows.Forms.Label();
		private System.Windows.Forms.RichTextBox m_summary = new System.Windows.Forms.RichTextBox();
		
		public RECompletionPage(System.Windows.Forms.Control control)
		{
			// The title is bold only when WMWIZARD_TITLE_FONTBOLD is nonzero, and its size is
			// WMWIZARD_TITLE_FONTSIZE in points.
			m_title.Font = SupportClass.Font(DialogProperties.WMWIZARD_TITLE_FONTBOLD != 0 ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular, false, false, false, (float) DialogProperties.WMWIZARD_TITLE_FONTSIZE, System.Drawing.GraphicsUnit.Point);
			m_title.Location = new System.Drawing.Point(DialogProperties.RECompletionPage.TITLE_LOCATION.X, DialogProperties.RECompletionPage.TITLE_LOCATION.Y);
			m_title.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.RECompletionPage.TITLE_SIZE.X, DialogProperties.RECompletionPage.TITLE_SIZE.Y));
			m_title.TabIndex = RECompletionPage.ControlPropertyConsts_Fields.TITLE_TAB_INDEX;
			m_title.TabStop = false;
			m_title.Text = DialogProperties.ReverseEngineer.COMPLETION_TEXT;
			// The title starts hidden so the page shows nothing until show is called.
			m_title.Visible = false;
			
			m_summary.Location = new System.Drawing.Point(DialogProperties.RECompletionPage.SUMMARY_LOCATION.X, DialogProperties.RECompletionPage.SUMMARY_LOCATION.Y);
			m_summary.Size = new System.Drawing.Size(new System.Drawing.Point(DialogProperties.RECompletionPage.SUMMARY_SIZE.X, DialogProperties.RECompletionPage.SUMMARY_SIZE.Y));
			m_summary.TabIndex = RECompletionPage.ControlPropertyConsts_Fields.SUMMARY_TAB_INDEX;
			m_summary.Text = "";
			m_summary.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Both;
			// With wrapping off and both scrollbars on, long message lines scroll sideways instead
			// of breaking.
			m_summary.WordWrap = false;
			m_summary.Visible = false;
			
			control.Controls.Add(m_title);
			control.Controls.Add(m_summary);
		}
		
		public virtual bool show(IWizardResult result)
		{
			m_title.Visible = true;
			// The messages come from the shared reporting facade, not from the wizard result
			// passed in.
			IReportingFacade work_job = WebModelerFactory.Instance.ReportingFacade;
			IStatusMessageSummary progress = work_job.StatusMessageSummary;
			writeSummary(progress);
			m_summary.Visible = true;
			return true;
		}
		
		public virtual void  hide(IWizardResult result)
		{
			m_title.Visible = false;
			m_summary.Visible = false;
		}
		
		public virtual int getNextPage(RoundTripEngineeringType rteType)
		{
			return 0;
		}
		
		public virtual int getPreviousPage(RoundTripEngineeringType rteType)
		{
			// Page 3 is named as the previous page, yet querySupportsBackButton returns false.
			return 3;
		}
		
		public virtual bool querySupportsBackButton()
		{
			return false;
		}
		
		public virtual bool querySupportsCancelButton()
		{
			return false;
		}
		
		public virtual bool validateData(IWizardResult result)
		{
			return true;
		}
		
		public virtual void writeSummary(IStatusMessageSummary statusSummary)
		{
			// Setting SelectionColor before assigning SelectedText colors only the text being
			// inserted, so errors appear red, warnings orange and status black, each group ending
			// in a newline.
			m_summary.SelectionColor = System.Drawing.Color.Red;
			m_summary.SelectedText = Utilities.stringFromStringArray(statusSummary.Errors) + "\n";
			
			m_summary.SelectionColor = System.Drawing.Color.Orange;
			m_summary.SelectedText = Utilities.stringFromStringArray(statusSummary.Warnings) + "\n";
			
			m_summary.SelectionColor = System.Drawing.Color.Black;
			m_summary.SelectedText = Utilities.stringFromStringArray(statusSummary.Status) + "\n";
		}
		
		/// <summary>
		/// The title gets tab index 2 and the summary tab index 4, and the title is also kept out
		/// of tab order by TabStop being false.
		/// </summary>
		private struct ControlPropertyConsts_Fields{
			public static readonly int TITLE_TAB_INDEX = 2;
			public static readonly int SUMMARY_TAB_INDEX = 4;
		}
	}
}
