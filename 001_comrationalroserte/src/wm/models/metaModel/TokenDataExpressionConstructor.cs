/*
 * Builds a text expression from an item's token data. The result is each key followed by its
 * quoted value, with entries separated by spaces. One key can be left out, matched without regard
 * to case. If the item has no token data, the result is an empty string. The one-argument overload
 * passes an empty exclude key to the two-argument form.
 */
namespace com.rational.rose.rte.wm.models.metaModel
{
	using System;
	using System.Text;
	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.common.models.storage;
	/// <summary> code that assembles tokendata data expression strings from items</summary>
	public class TokenDataExpressionConstructor
	{
		/// <summary>
		/// Starts from an empty string and replaces it only when the item's token data is non-null.
		/// </summary>
		public static System.String constructExpression(IMetaModelItem item, System.String excludeKey)
		{
			System.String expression = "";
			ITokenData tokenData = item.TokenData;
			if (tokenData != null)
			{
				expression = getTokenDataString(tokenData, excludeKey);
			}
			return expression;
		}
		
		public static System.String constructExpression(IMetaModelItem item)
		{
			return constructExpression(item, "");
		}
		
		/// <summary>
		/// Example: keys Name and Size with values a and 5 and exclude key "size" give Name="a".
		/// The Size entry is skipped by the case-insensitive test.
		/// </summary>
		private static System.String getTokenDataString(ITokenData tokenData, System.String excludeKey)
		{
			System.String[] keys = tokenData.Keys;
			System.Text.StringBuilder tokenString = new System.Text.StringBuilder();
			for (int i = 0; i < keys.Length; i++)
			{
				System.String key = keys[i];
				// Both sides are upper-cased, so "Size" and "SIZE" count as the same key.
				if (!key.ToUpper().Equals(excludeKey.ToUpper()))
				{
					System.String value_Renamed = tokenData.getValueByKey(key);
					// Keys whose value lookup returns null add nothing to the output.
					if (value_Renamed != null)
					{
						tokenString.Append(key);
						tokenString.Append("=");
						tokenString.Append("\"");
						tokenString.Append(value_Renamed);
						tokenString.Append("\"");
						// The space depends only on whether a later key exists in the array, not
						// on whether that key is written.
						if (i + 1 < keys.Length)
						{
							tokenString.Append(" ");
						}
					}
				}
			}
			return tokenString.ToString();
		}
	}
}
