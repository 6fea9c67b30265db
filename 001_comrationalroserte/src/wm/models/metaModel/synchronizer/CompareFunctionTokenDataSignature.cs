/*
 * Match key built from every token of an item, so items pair only when all their non-empty token
 * values agree, ignoring the case of the values.
 */
namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
	using System;
	using System.Windows.Forms;

	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.common.models.storage;
	using com.rational.rose.rte.common.utility;

	using com.rational.rose.rte.wm.models.metaModel.classes;

	public class CompareFunctionTokenDataSignature : AbstractCompareFunction, ICompareFunction {
		public virtual string getKey(IMetaModelItem item) {
			ITokenData tdItem = item.TokenData;
			string signature = "";
			if (tdItem != null) {
				string[] keys = tdItem.Keys;
				// Sorted so the key does not depend on the order the tokens were stored in.
				MSUtilities.SortStringArray(keys);          
				for (int i = 0; i < keys.Length; i++) {
					string key = keys[i].ToUpper();
					string value = tdItem.getValueByKey(key);
					if (value == null) {
						value = "NULL";
					}
					if(!value.ToUpper().Equals("".ToUpper()))
					{
						// If sorting puts id before name, tokens id=A1 and name=Foo give
						// ID=a1:NAME=foo:.
						signature =signature + key + "=" +
							Utilities.removeQuotes(value).ToLower() + ":";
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
