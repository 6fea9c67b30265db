namespace com.rational.rose.rte.common.interaction
{
	/// <summary>
	/// Summary description for IUserInteractionResultCode.
	/// </summary>
	public interface IUserInteractionResultCode
	{
		/// <summary>
		/// Callers compare this status text to tell how the user ended the interaction.
		/// </summary>
		string ResultStatus{get;}
	}
}
