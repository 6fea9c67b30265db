/*
 * Gathers the shared strings for token data, so code that builds or reads it spells each attribute
 * key and the true and false values the same way.
 */
namespace com.rational.rose.rte.wm.models.metaModel
{
	using System;
	/// <summary>
	/// Attribute keys and values used in token data.
	/// </summary>
	public class MetaModelConstants
	{
		/// <summary>
		/// Keys are lowercase, but TokenDataExpressionConstructor upper-cases both sides before
		/// comparing with an exclude key, so passing TD_HREF also skips a stored key "HREF".
		/// </summary>
		public const System.String TD_HREF = "href";
		public const System.String TD_PAGE = "page";
		public const System.String TD_FILE = "file";
		public const System.String TD_VIRTUAL = "virtual";
		public const System.String TD_ACTION = "action";
		public const System.String TD_MULTIPLE = "multiple";
		public const System.String TD_CHECKED = "checked";
		public const System.String TD_TRUE = "true";
		public const System.String TD_FALSE = "false";
	}
}
