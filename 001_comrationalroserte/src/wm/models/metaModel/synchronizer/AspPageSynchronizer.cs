/*
 * Synchronizes the ASP pages of a source virtual directory into a target virtual directory. Pages
 * are paired by their lower-cased fully qualified file name and merged with a PageMerger. A page
 * missing from the target is created in the target directory from the source page's file system
 * element and token data. For each page pair, the shallow flag set at construction picks the child
 * synchronizers: shallow visits only the build relation, otherwise COM object relations,
 * functions, includes and redirects are synchronized.
 */
namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
	using System.Collections;
	using System.Windows.Forms;

	using com.rational.rose.rte.common.fileSystem;
	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.common.utility;

	using com.rational.rose.rte.wm.models.metaModel.classes;
	using com.rational.rose.rte.wm.models.metaModel.classes.asp;
	using com.rational.rose.rte.wm.models.metaModel.components;

	public class AspPageSynchronizer : AbstractSynchronizer {
		public override Matcher Matcher {
			get {
				Matcher m = new Matcher();
				m.addCompareFunction(new CompareFunctionPageName());
				return m;
			}
		}
		public override Merger Merger {
			get {
				return new PageMerger(this);
			}
		}
		/// <summary>
		/// Set once in the constructor; getChildSynchronizers reads it to decide whether page
		/// contents beyond the build relation are visited.
		/// </summary>
		private bool m_isShallow = false;
		public AspPageSynchronizer(IVirtualDirectory source, IVirtualDirectory target, 
                                   IItemMapper itemMapper, bool isShallow) : base(source, target, itemMapper) {
			m_isShallow = isShallow;
		}
		protected internal override bool storeMappedItems() {
			return true;
		}
		public override ArrayList getSyncronizeItems(IMetaModelItem item) {
			// The item passed is the directory whose pages are listed; any other item type throws
			// InvalidCastException here.
			IVirtualDirectory vDir = (IVirtualDirectory)item;
			return vDir.AllAspPages.asVector();
		}
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target) {
			ArrayList childSynchronizers = new ArrayList(10);
			if (m_isShallow) {
				childSynchronizers.Add(new BuildSynchronizer((IServerPage)source, (IServerPage)target, m_ItemMapper));
			} else {
				childSynchronizers.Add(new ComObjectRelationSynchronizer((IAspPage)source, (IAspPage)target, m_ItemMapper));
				childSynchronizers.Add(new FunctionSynchronizer((IAspPage)source, (IAspPage)target));
				childSynchronizers.Add(new AspIncludeSynchronizer((IAspPage)source, (IAspPage)target, m_ItemMapper));
				childSynchronizers.Add(new RedirectSynchronizer((IAspPage)source, (IAspPage)target, m_ItemMapper));
			}
			return childSynchronizers;
		}
		public override IMetaModelItem createItem(IMetaModelItem item) {
			IServerPage srcItem = (IServerPage) item;
			IVirtualDirectory trgItem = (IVirtualDirectory) m_target;
			IServerPage aspPage = null;

			IFileSystemElement fse = srcItem.FileSystemElement;

			aspPage = trgItem.createAspPageSimple(fse, srcItem.TokenData);

			return aspPage;
		}
	}
}
