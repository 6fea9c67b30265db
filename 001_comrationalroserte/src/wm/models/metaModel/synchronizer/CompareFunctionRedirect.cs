/*
 * Match key for a redirect: "page" plus its page token value, lower-cased. So page=Login.asp gives
 * "pagelogin.asp", and a redirect without that token gets just "page".
 */
namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
	using System;
	using System.Windows.Forms;

	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.common.models.storage;

	using com.rational.rose.rte.wm.constants;

	public class CompareFunctionRedirect : ICompareFunction {
		public virtual string getKey(IMetaModelItem item) {
			string keyString = "page";
			string val;
			ITokenData itemId = item.TokenData;
			if (itemId != null && itemId.containsKey(keyString)) {
				val = itemId.getValueByKey(keyString);
				keyString += val;
			}
			return keyString.ToLower();
		}
	}
}
