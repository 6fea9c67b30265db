/*
 * Match key for an ASP include: "inc" plus its page token value, or its virtual value when there
 * is no page key, lower-cased.
 */
namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
	using System;
	using System.Windows.Forms;

	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.common.models.storage;
	using com.rational.rose.rte.common.utility;

	using com.rational.rose.rte.wm.constants;

	public class CompareFunctionAspInclude : AbstractCompareFunction, ICompareFunction {
		public virtual string getKey(IMetaModelItem item) {
			String keyString = "inc";
			String val;
			ITokenData itemId = item.TokenData;
			if (itemId != null) {
				if (itemId.containsKey("page")) {
					val = itemId.getValueByKey("page");
					keyString += val;
				} else if (itemId.containsKey("virtual")) {
					val = itemId.getValueByKey("virtual");
					keyString += val;
				}
			}
			// For example page=Menu.asp gives "incmenu.asp"; with neither key, or no token data,
			// the key is just "inc".
			return keyString.ToLower();
		}
	}
}
