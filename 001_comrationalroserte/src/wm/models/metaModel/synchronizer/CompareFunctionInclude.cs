/*
 * Match key for a JSP include: a prefix naming its kind, "action" or "directive" ("incl" for any
 * other include type), followed by the token value stored under that type's include key, all
 * lower-cased.
 */
namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
	using System;
	using System.Windows.Forms;

	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.common.models.storage;
	using com.rational.rose.rte.common.utility;

	using com.rational.rose.rte.wm.constants;
	using com.rational.rose.rte.wm.models.metaModel.classes;

	public class CompareFunctionInclude : ICompareFunction {
		public virtual string getKey(IMetaModelItem item) {
			String keyString = "incl";
			string key, val;
			IInclude itemId_ = (IInclude)item;
			IIncludeType incType = itemId_.IncludeType;
			if (Include.JspActionIncludeType == incType) {
				keyString = "action";
			} else if (Include.JspDirectiveIncludeType == incType) {
				keyString = "directive";
			}
			key = incType.IncludeKey;
			ITokenData itemId = item.TokenData;
			if (itemId != null && itemId.containsKey(key)) {
				val = itemId.getValueByKey(key);
				// A directive include with Top.jsp under its key gives "directivetop.jsp".
				keyString += val;
			}
			return keyString.ToLower();
		}
	}
}
