/*
 * Match key for a forward: "fwd" plus its page token value, lower-cased. So page=Next.jsp gives
 * "fwdnext.jsp", and a forward without that token gets just "fwd".
 */
namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
	using System;
	using System.Windows.Forms;

	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.common.models.storage;

	public class CompareFunctionForward : ICompareFunction {
		public virtual string getKey(IMetaModelItem item) {
			String keyString = "fwd";
			String key = "page";
			string val;
			ITokenData itemId = item.TokenData;
			if (itemId != null && itemId.containsKey(key)) {
				val = itemId.getValueByKey(key);
				keyString += val;
			}
			return keyString.ToLower();
		}
	}
}
