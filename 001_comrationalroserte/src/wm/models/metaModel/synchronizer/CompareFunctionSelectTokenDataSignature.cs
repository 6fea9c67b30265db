/*
 * Match key built from all of an item's token data except the multiple key (in any case), so items
 * pair only when their remaining non-empty tokens agree.
 */
namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
	using System;
	using System.Windows.Forms;

	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.common.models.storage;
	using com.rational.rose.rte.common.utility;

	using com.rational.rose.rte.wm.models.metaModel.classes;

	public class CompareFunctionSelectTokenDataSignature : AbstractCompareFunction, ICompareFunction {
		public virtual string getKey(IMetaModelItem item) {
			ITokenData tdItem = item.TokenData;
			string signature = "";
			if (tdItem != null) {
				string[] keys = tdItem.Keys;
				// Sorting makes the key independent of the order the tokens were stored in.
				MSUtilities.SortStringArray(keys);
				
				for (int i = 0; i < keys.Length; i++) {
					string key = keys[i].ToUpper();
                    //Special keys we don't care about.
                    if (key.ToUpper().Equals("multiple".ToUpper())) {
                        continue;
                    }
					string value = tdItem.getValueByKey(key);
                    if (value == null) {
                        value = "NULL";
                    }
					if(!value.ToUpper().Equals("".ToUpper()))
					{
						// Each kept pair adds KEY=value: with the key upper-cased and the value
						// unquoted and lower-cased, so size=Large adds SIZE=large:; a null value
						// is written as null.
						signature =signature + key + "=" +
							Utilities.removeQuotes(value).ToLower() + ":";
					}				
				}
			}
			//special case to avoid all zero lenghts
			if(signature.ToUpper().Equals("".ToUpper()))
			{
				// Items with no token data, or with only empty values, all get this fixed key.
				signature =  "EMPTY_TOKENDATA";
			}
			return signature;
		}
	}
}
