/*
 * Declares one wizard page. It has header text, and it is shown, hidden and validated against a
 * shared IWizardResult. It answers whether it supports the Back and Cancel buttons, and gives
 * integer next and previous page numbers that depend on the RoundTripEngineeringType.
 */
using com.rational.rose.rte.common.constants;

namespace com.rational.rose.rte.common.interaction.wizards
{
	/// <summary>
	/// Summary description for IWizardPage.
	/// </summary>
	public interface IWizardPage
	{
		string HeaderTitle {get;}
		string HeaderSubtitle {get;}
		bool show(IWizardResult result);
		void hide(IWizardResult result);
		int getNextPage(RoundTripEngineeringType rteType);
		int getPreviousPage(RoundTripEngineeringType rteType);
		bool querySupportsBackButton();
		bool querySupportsCancelButton();
		bool validateData(IWizardResult result);
	}
}
