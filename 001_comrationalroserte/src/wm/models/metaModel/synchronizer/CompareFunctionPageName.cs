/*
 * Match key for a page: the fully qualified name of its file system element, lower-cased so that
 * paths differing only in case pair up. Items that are not pages throw on the cast.
 */
namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
	using System;
	using System.Windows.Forms;

	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.common.models.storage;
	using com.rational.rose.rte.common.utility;

	using com.rational.rose.rte.wm.constants;
	using com.rational.rose.rte.wm.models.metaModel.classes;

	public class CompareFunctionPageName : ICompareFunction {
		public virtual string getKey(IMetaModelItem item) {
			String keyString;
			IPage itemId_ = (IPage)item;
			keyString = itemId_.FileSystemElement.FullyQualifiedName;
			keyString = keyString.ToLower();
			return keyString;
		}
	}
}
