namespace com.rational.rose.rte.wm.constants
{
	/// <summary>This class defines static strings representing the legal
	/// scripting languages, and static instances of a class that represents 
	/// each language. </summary>
	public class ScriptingLanguage
	{
		public static ScriptingLanguage JAVASCRIPT;
		public static ScriptingLanguage VBSCRIPT;
		/// <summary> Private constructor - only way to get an instance is from static
		/// constant members of the class.
		/// 
		/// Input: None
		/// </summary>
		private ScriptingLanguage()
		{
		}
		// Constant instantiation for all legal scripting languages.
		static ScriptingLanguage()
		{
			// The two instances carry no data and differ only by reference, so callers compare
			// against these fields.
			JAVASCRIPT = new ScriptingLanguage();
			VBSCRIPT = new ScriptingLanguage();
		}
	}
}
