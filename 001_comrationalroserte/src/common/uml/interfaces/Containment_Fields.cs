using System;

namespace com.rational.rose.rte.common.uml.interfaces
{
	/// <summary>
	/// This class defines the names of containment. A containment
	/// type may be used for a role.
	/// </summary>
	public struct Containment_Fields
	{
		/// <summary>
		/// The "ByValue" containment type
		/// </summary>
		public static readonly System.String byValue = "ByValue";


		/// <summary>
		/// The "ByReference" containment type
		/// </summary>
		public static readonly System.String byReference = "ByReference";
	}
}
