namespace com.rational.rose.rte.common.interaction.wizards
{
	/// <summary>
	/// Summary description for IWizardInteraction.
	/// </summary>
	public interface IWizardInteraction
	{
		bool abort();
		bool commit();
		/// <summary>
		/// This overload reports progress and allows cancellation through the callback.
		/// </summary>
		bool commit(IStatusCallback statusCallback);
	}
}
