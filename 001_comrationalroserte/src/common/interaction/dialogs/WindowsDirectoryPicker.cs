using System;
using System.Windows.Forms;

namespace com.rational.rose.rte.common.interaction.dialogs
{
	/// <summary> Lets the user pick a folder with the system folder browser.</summary>
	public class WindowsDirectoryPicker : IDirectoryPicker
	{
		private static WindowsDirectoryPicker m_Instance = new WindowsDirectoryPicker();

		public static WindowsDirectoryPicker Instance
		{
			get
			{
				return m_Instance;
			}
		}

		/// <summary> Shows the folder browser owned by the window of the given handle (none
		/// when 0).</summary>
		/// <returns> The chosen folder with UserCompleted, or UserCancelled.</returns>
		public virtual IDirectoryPickerResult execute(int winHandle)
		{
			using (FolderBrowserDialog browser = new FolderBrowserDialog())
			{
				if (browser.ShowDialog(Control.FromHandle(new IntPtr(winHandle))) == DialogResult.OK)
				{
					return new DirectoryPickerResult(browser.SelectedPath, new UserCompleted());
				}
				return new DirectoryPickerResult(null, new UserCancelled());
			}
		}
	}
}
