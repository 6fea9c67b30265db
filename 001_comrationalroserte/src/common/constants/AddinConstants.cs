using System;

namespace com.rational.rose.rte.common.constants
{
	/// <summary>
	///	The static constant properties that are rendered commonly across all of the Web Modeler add-in SDK.
	/// </summary>
	public class AddinConstants
	{
		/// <summary>
		/// Text forms of boolean flags, kept as strings rather than bool.
		/// </summary>
		public const String TRUE_Renamed = "True";
		public const String FALSE_Renamed = "False";
	}
}
