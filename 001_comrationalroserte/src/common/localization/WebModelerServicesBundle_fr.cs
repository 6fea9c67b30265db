using System;
using System.Resources;

namespace com.rational.rose.rte.common.localization
{
	/// <summary>
	/// This class defines the string keys that correspond to the given services messages
	/// </summary>
	public class WebModelerServicesBundle_fr : WebModelerServicesBundle
	{
		/// <summary>
		/// "new" hides the base table instead of replacing it; the LocalizationManager duplicate
		/// check still reads the base table. The text uses "%" rather than {0}-style placeholders.
		/// </summary>
		internal new static System.Object[][] contents = {
				new System.Object[] {PARSER_UNEXPECTED_ERROR, "FRENCH There was an unexpected error in the parser: %"},

				new System.Object[] {METAMODEL_UNEXPECTED_ERROR, "FRENCH There was an unexpected error in the metamodel: %"}
			};

		/// <summary>
		/// Overriding lets code holding a base reference get the French table through getContents,
		/// unlike the static field.
		/// </summary>
		public override System.Object[][] getContents()
		{
			return contents;
		}	
    }
}
