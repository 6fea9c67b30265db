namespace com.rational.rose.rte.common.interaction
{
	/// <summary>
	/// Summary description for IDirectoryPickerResult.
	/// </summary>
	public interface IDirectoryPickerResult
	{
		/// <summary>
		/// Read the directory only after checking ResultCode, since a cancelled pick leaves no
		/// valid choice.
		/// </summary>
		string Directory{get;set;}
		IUserInteractionResultCode ResultCode{get;set;}
	}
}
