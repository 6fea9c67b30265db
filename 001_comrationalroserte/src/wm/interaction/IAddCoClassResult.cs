namespace com.rational.rose.rte.wm.interaction
{
	/// <summary>
	/// Summary description for IAddCoClassResult.
	/// </summary>
	public interface IAddCoClassResult : IAddAssociationResult, com.rational.rose.rte.common.interaction.wizards.IWizardResult
	{
		/// <summary>
		/// COM ProgID of the class being added.
		/// </summary>
		string ProgID
		{
			get; set;
		}
	}
}
