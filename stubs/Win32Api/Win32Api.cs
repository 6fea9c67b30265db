// Stand-in for the Win32Api wrapper library (help viewer, system menu, window rectangle and shell
// calls of Windows) that the property sheets and wizards call. Only the members they call: what
// this machine can do is done here with Windows Forms and the desktop's file opener; what only
// Windows can do (the WinHelp viewer, the system menu) does nothing.
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Win32Api
{
	public class RECT
	{
		public int left;
		public int top;
		public int right;
		public int bottom;
	}

	public class DialogConsts
	{
		public const int SC_CLOSE = 0xF060;
		public const int MF_GRAYED = 1;
	}

	public class Windows
	{
		public const int HELP_CONTEXT = 1;

		/// <summary> Fills rect with the screen rectangle of the control of that handle.</summary>
		public static void GetWindowRect(int hwnd, RECT rect)
		{
			Control control = Control.FromHandle(new System.IntPtr(hwnd));
			if (control == null)
				return;
			Rectangle r = control.Parent == null ? control.Bounds : control.Parent.RectangleToScreen(control.Bounds);
			rect.left = r.Left;
			rect.top = r.Top;
			rect.right = r.Right;
			rect.bottom = r.Bottom;
		}
	}

	public class User32
	{
		/// <summary> No WinHelp viewer here: shows nothing.</summary>
		public static void WinHelp(int hwnd, string helpFile, int command, int data)
		{
		}

		/// <summary> No system menu here: returns no menu (0).</summary>
		public static int GetSystemMenu(int hwnd, bool revert)
		{
			return 0;
		}

		public static void EnableMenuItem(int hMenu, int id, int flags)
		{
		}
	}

	public class Shell32
	{
		/// <summary> Opens the file with the desktop's opener for its type. Like the Windows
		/// call it reports failure by its value (31, no opener) instead of throwing; above 32 is
		/// success.</summary>
		public static int ShellExecute(int hwnd, string operation, string file, string parameters, string directory, int showCommand)
		{
			ProcessStartInfo info = new ProcessStartInfo(file, parameters);
			info.UseShellExecute = true;
			info.WorkingDirectory = directory;
			if (operation != null)
				info.Verb = operation;
			try
			{
				Process.Start(info);
			}
			catch (System.ComponentModel.Win32Exception)
			{
				return 31;
			}
			return 33;
		}
	}
}
