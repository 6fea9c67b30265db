/*
 * Match key for a virtual directory: the fully qualified name of its file system element,
 * lower-cased so that directories whose paths differ only in case pair up. Other item types throw
 * on the cast.
 */
namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
	using System;
	using System.Windows.Forms;

	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.common.models.storage;
	using com.rational.rose.rte.common.utility;

	using com.rational.rose.rte.wm.constants;
	using com.rational.rose.rte.wm.models.metaModel.components;


	public class CompareFunctionVirtualDirectoryName : ICompareFunction {
		public virtual string getKey(IMetaModelItem item) {
			String keyString;
			IVirtualDirectory itemId_ = (IVirtualDirectory)item;
			keyString = itemId_.FileSystemElement.FullyQualifiedName;
			keyString = keyString.ToLower();
			return keyString;
		}
	}
}
