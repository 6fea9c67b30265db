namespace com.rational.rose.rte.xml.constants
{
	/// <summary>
	/// Defaults are upper-case "TRUE"/"FALSE" strings, unlike the lower-case values in
	/// XmlAddinConst.
	/// </summary>
	public class UserPreferences
	{
		// Holds the directed modeling status.
		public static string DIRECTED_MODELING_DEFAULT = "FALSE";
        
		// Holds the system preference the displays the Create Namespace dialog when a new Namespace is added to a model.
		public static string SHOW_NAMESPACE_DEFAULT = "TRUE";

		/// <summary>
		/// Default Constructor.
		/// </summary>
		private UserPreferences()
		{
		}       
	}
}
