using WindowsDirectoryPicker = com.rational.rose.rte.common.interaction.dialogs.WindowsDirectoryPicker;

namespace com.rational.rose.rte.common.interaction
{
	/// <summary> <CODE>UserInteractionManager</CODE> is an abstract implementation
	/// of the <CODE>IUserInteractionFacade</CODE>
	/// </summary>
	/// <seealso cref="com.rational.rose.rte.common.interaction.IUserInteractionFacade">
	/// </seealso>
	public abstract class UserInteractionManager : IUserInteractionFacade
	{
		/// <summary>
		/// Shows the Windows directory picker dialog owned by the given window.
		/// </summary>
		/// <returns>  com.rational.rose.rte.common.interaction.IDirectoryPickerResult
		/// containing the chosen directory and the result status of the dialog.
		/// </returns>
		public virtual IDirectoryPickerResult chooseDirectory(int winHandle)
		{			
			// Every call goes to the shared picker instance, which is handed the owner window
			// handle unchanged.
			return WindowsDirectoryPicker.Instance.execute(winHandle);
		}


		/// <summary>
		/// Returns the progress indicator for this interaction manager.
		/// The default implementation provides none and returns null;
		/// derived managers may override it.
		/// </summary>
		public virtual IProgressIndicator ProgressIndicator
		{
			get
			{
				// Callers must check for null before reporting progress unless a derived manager
				// overrides this.
				return null;
			}
			
		}
	}
}
