namespace com.rational.rose.rte.common.interaction.wizards
{
	/// <summary>
	/// Summary description for IWizardResult.
	/// </summary>
	public interface IWizardResult
	{
		/// <summary>
		/// Holds how the wizard ended, such as a commit or a cancel.
		/// </summary>
		IUserInteractionResultCode ResultCode{get;set;}
	}
}
