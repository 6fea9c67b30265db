using System;

using System.Runtime.InteropServices;

/// <summary>
/// P/Invoke wrapper for the shell call that returns icon and file type information.
/// </summary>
class Win32
{
	//
	// wrapper for Windows SHGetFileInfo function
	//
	// Declared in shellapi.h

	[DllImport("shell32.dll")]
	public static extern IntPtr SHGetFileInfo(
		string pszPath, 
		uint dwFileAttributes, 
		ref SHFILEINFO psfi, 
		uint cbSizeFileInfo, 
		uint uFlags);

	//
	// SHFILEINFO fields used to specify information to return in the system image list
	//
	public const uint SHGFI_ICON = 0x000000100;     // get icon
	/// <summary>
	/// Large icon is the zero flag, so it is the default whenever SHGFI_SMALLICON is not set.
	/// </summary>
	public const uint SHGFI_LARGEICON = 0x000000000;     // get large icon
	public const uint SHGFI_SMALLICON = 0x000000001;     // get small icon
	public const uint SHGFI_SYSICONINDEX = 0x000004000;
	public const uint SHGFI_TYPENAME = 0x000000400;     // get type name
	/// <summary>
	/// With this flag the shell uses the attributes passed in rather than reading the file, so the
	/// path need not exist.
	/// </summary>
	public const uint SHGFI_USEFILEATTRIBUTES = 0x000000010;  // use passed dwFileAttribute
}

/// <summary>
/// What SHGetFileInfo fills in: the icon handle, its index in the system image list, the
/// attributes, the display name and the type name.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
public struct SHFILEINFO
{
	public IntPtr hIcon;
	public int iIcon;
	public uint dwAttributes;
	[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
	public string szDisplayName;
	[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
	public string szTypeName;
}
