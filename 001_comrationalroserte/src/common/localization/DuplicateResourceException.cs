using System;

namespace com.rational.rose.rte.common.localization
{
	/// <summary>
	/// Indicate multiple resource bundles have same key.
	/// </summary>
	public class DuplicateResourceException : System.Exception
	{
		/// <summary>
		/// Create a new DuplicateResourceException with a message
		/// </summary>
		/// <param name="message"></param>
		public DuplicateResourceException(String message) : base(message)
		{
		}
	}
}
