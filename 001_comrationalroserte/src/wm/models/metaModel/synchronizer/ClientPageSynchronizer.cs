/*
 * Synchronizes client pages: either all those of a virtual directory, or the page under a build
 * relation. Pages are paired by lower-cased fully qualified file name and merged through
 * PageMerger. When not shallow, each page pair is descended into with body, head and function
 * synchronizers. A missing page is created as an HTML page in the target directory.
 */
using System.Collections;
using System.Windows.Forms;

using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.utility;

using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.html;
using com.rational.rose.rte.wm.models.metaModel.components;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
	public class ClientPageSynchronizer : AbstractSynchronizer {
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
		/// The directory constructor sets it from its argument, while the build constructor always
		/// sets it, so pages reached through a build get no child synchronizers here.
		/// </summary>
		private bool m_isShallow = false;
		public ClientPageSynchronizer(IVirtualDirectory source, IVirtualDirectory target, IItemMapper itemMapper,
		                              bool isShallow) : base(source, target, itemMapper) {
			m_isShallow = isShallow;
		}
		public ClientPageSynchronizer(IBuild source, IBuild target, IItemMapper itemMapper)
			: base(source, target, itemMapper) {
			m_isShallow = true;
		}
		protected internal override bool storeMappedItems() {
			return true;
		}
		public override ArrayList getSyncronizeItems(IMetaModelItem item) {
			IVirtualDirectory vDir = (IVirtualDirectory)item;
			return vDir.AllClientPages.asVector();
		}
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target) {
			ArrayList childSynchronizers = new ArrayList(10);
			if (!m_isShallow) {
				childSynchronizers.Add(new BodySynchronizer((IHtmlPage)source, (IHtmlPage)target, m_ItemMapper));
				childSynchronizers.Add(new HeadSynchronizer((IHtmlPage)source, (IHtmlPage)target));
				childSynchronizers.Add(new HtmlFunctionSynchronizer((IHtmlPage)source, (IHtmlPage)target));
			}
			return childSynchronizers;
		}
		public override IMetaModelItem createItem(IMetaModelItem item) {
			IClientPage clientPage = null;
			// Creation happens only under a virtual directory; with any other target, null is
			// returned and nothing is added.
			if (m_target is IVirtualDirectory) {
				IClientPage srcItem = (IClientPage) item;
				IVirtualDirectory trgItem = (IVirtualDirectory) m_target;
				// Create the HTMLPage
				IFileSystemElement fse = srcItem.FileSystemElement;
				clientPage = trgItem.createHtmlPage(fse, srcItem.TokenData); 
			}
			return clientPage;
		}
	}
}
