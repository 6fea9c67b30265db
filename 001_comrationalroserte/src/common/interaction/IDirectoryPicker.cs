namespace com.rational.rose.rte.common.interaction
{
	/// <summary>
	/// Summary description for IDirectoryPicker.
	/// </summary>
	public interface IDirectoryPicker
	{
		/// <summary>
		/// The window handle is passed as an int so the picker can be parented to the host tool's
		/// window.
		/// </summary>
		IDirectoryPickerResult execute(int winHandle);
	}
}
