namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
	using System;
	using System.Windows.Forms;

	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.common.models.storage;
	using com.rational.rose.rte.common.utility;

	using com.rational.rose.rte.wm.models.metaModel.classes;

	/// <summary>
	/// Key is every non-empty token as "KEY=value:", keys uppercased and sorted. Example: b="X",
	/// a=1 gives "A=1:B=x:".
	/// </summary>
	public class CompareFunctionTokenDataSignature : AbstractCompareFunction, ICompareFunction {
		public virtual string getKey(IMetaModelItem item) {
			ITokenData tdItem = item.TokenData;
			string signature = "";
			if (tdItem != null) {
				string[] keys = tdItem.Keys;
				MSUtilities.SortStringArray(keys);          
				for (int i = 0; i < keys.Length; i++) {
					string k1 = keys[i].ToUpper();
					string v1 = tdItem.getValueByKey(k1);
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
