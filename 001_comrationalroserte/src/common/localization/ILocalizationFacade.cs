/*
 * Declares lookups that turn a key into a localized string, integer or System.Drawing.Point.
 */
using System.Drawing;

namespace com.rational.rose.rte.common.localization
{
	/// <summary>
	/// Summary description for ILocalizationFacade.
	/// </summary>
	public interface ILocalizationFacade
	{
		string getLocalizedMessage(string lookupKey);

		int getLocalizedInteger(string lookupKey);

		/// <summary>
		/// Points use the System.Drawing type, so callers need that assembly referenced.
		/// </summary>
		Point getLocalizedPoint(string lookupKey);
	}
}
