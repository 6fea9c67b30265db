namespace com.rational.rose.rte.common.interaction
{
	/// <summary>
	/// Summary description for IUserInteractionFacade.
	/// </summary>
	public interface IUserInteractionFacade
	{
		IProgressIndicator ProgressIndicator{get;}
		/// <summary>
		/// Returns a result whose ResultCode tells the caller whether a directory was chosen.
		/// </summary>
		IDirectoryPickerResult chooseDirectory(int winHandle);
	}
}
