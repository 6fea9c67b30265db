using System;

namespace com.rational.rose.rte.wm.constants
{
	/// <summary> This class defines static strings representing the legal
	/// user prefs, and static instances of a class that represents
	/// each user pref. 
	/// </summary>
	public class UserPreferences
	{
		public static UserPreferences COMMENT;
		public static UserPreferences DELETE;
		public static System.String FUNCTION_DEFAULT;
		public static System.String HTML_TAG_DEFAULT;
		public static System.String SERVER_SCRIPT_TAG_DEFAULT;
		public static System.String RESOLVE_DYNAMIC_DEFAULT;
		/// <summary> Private constructor - only way to get an instance is from static
		/// constant members of the class.
		/// 
		/// Input: None
		/// </summary>
		private UserPreferences()
		{
		}
		// Constant instantiation for all legal user prefs.
		static UserPreferences()
		{
			// COMMENT and DELETE are compared by reference. The *_DEFAULT values below are plain
			// strings rather than these instances.
			COMMENT = new UserPreferences();
			DELETE = new UserPreferences();
			// The function, HTML tag and server script defaults all use the same
			// "USER_PREFS_COMMENT" string, and that string is not linked to the COMMENT instance.
			FUNCTION_DEFAULT = "USER_PREFS_COMMENT";
			HTML_TAG_DEFAULT = "USER_PREFS_COMMENT";
			SERVER_SCRIPT_TAG_DEFAULT = "USER_PREFS_COMMENT";
			// The resolve default is held as the text "TRUE" rather than a bool, so it must be
			// compared as a string.
			RESOLVE_DYNAMIC_DEFAULT = "TRUE";
		}
	}
}
