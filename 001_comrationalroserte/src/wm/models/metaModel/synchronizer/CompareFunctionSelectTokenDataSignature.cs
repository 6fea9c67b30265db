namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
	using System;
	using System.Windows.Forms;

	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.common.models.storage;
	using com.rational.rose.rte.common.utility;

	using com.rational.rose.rte.wm.models.metaModel.classes;

	/// <summary>
	/// Like the full token data signature, but leaves out the "multiple" key so that it alone never
	/// splits a match.
	/// </summary>
	public class CompareFunctionSelectTokenDataSignature : AbstractCompareFunction, ICompareFunction {
		public virtual string getKey(IMetaModelItem item) {
			ITokenData tdItem = item.TokenData;
			string signature = "";
			if (tdItem != null) {
				string[] keys = tdItem.Keys;
				// Sorting makes the key independent of token order.
				MSUtilities.SortStringArray(keys);
				
				for (int i = 0; i < keys.Length; i++) {
					string k1 = keys[i].ToUpper();
                    //Special keys we don't care about. WEBMOD-310
                    if (k1.ToUpper().Equals("multiple".ToUpper())) {
                        continue;
                    }
					string v1 = tdItem.getValueByKey(k1);
                    // Missing values become "NULL" and empty values are left out of the key.
                    if (v1 == null) {
                        v1 = "NULL";
                    }
					if(!v1.ToUpper().Equals("".ToUpper()))
					{
						signature =signature + k1 + "=" +
							Utilities.removeQuotes(v1).ToLower() + ":";
					}				
				}
			}
			//special case to avoid all zero lenghts
			if(signature.ToUpper().Equals("".ToUpper()))
			{
				signature =  "EMPTY_TOKENDATA";
			}
			return signature;
		}
	}
}
