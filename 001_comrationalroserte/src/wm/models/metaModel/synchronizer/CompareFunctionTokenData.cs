/*
 * Match key taken from a single token named at construction: that token's value, unquoted and
 * lower-cased.
 */
namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
	using System;
	using System.Windows.Forms;

	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.common.models.storage;
	using com.rational.rose.rte.common.utility;

	using com.rational.rose.rte.wm.models.metaModel.classes;

	public class CompareFunctionTokenData : AbstractCompareFunction, ICompareFunction {
		/// <summary>
		/// The token key to read; set once by the constructor.
		/// </summary>
		internal string m_key;
		public CompareFunctionTokenData(string key) {
			m_key = key;
		}
		public virtual string getKey(IMetaModelItem item) {
			string signature = "";
			ITokenData itemId = item.TokenData;
			// Items with no token data, or without this key, all share one key.
			if (itemId != null && itemId.containsKey(m_key)) {
				signature = Utilities.removeQuotes(itemId.getValueByKey(m_key));
				signature = signature.ToLower();
			}
			return signature;
		}
	}
}
