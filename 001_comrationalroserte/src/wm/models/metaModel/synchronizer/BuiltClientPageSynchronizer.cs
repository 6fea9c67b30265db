/*
 * Synchronizes the client page produced by a build relation. It reuses ClientPageSynchronizer's
 * page merging, but pairs the one built page on each side unconditionally. It lists at most that
 * one page and adds no child synchronizers, so the page's contents are not visited.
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
	public class BuiltClientPageSynchronizer : ClientPageSynchronizer {
		public BuiltClientPageSynchronizer(IBuild source, IBuild target, IItemMapper itemMapper) : base(source, target, itemMapper) {
		}
		protected internal override bool storeMappedItems() {
			return true;
		}
		public override Matcher Matcher {
			get {
				Matcher m = new Matcher();
				m.addCompareFunction(new CompareFunctionTRUE());
				return m;
			}
		}
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target) {
			ArrayList childSynchronizers = new ArrayList(10);
			return childSynchronizers;
		}
		public override ArrayList getSyncronizeItems(IMetaModelItem item) {
			ArrayList arlyItems = new ArrayList(10);
			IBuild buildItem = (IBuild)item;
			IClientPage builtPage = buildItem.BuiltPage;
			// A build without a built page yields an empty list rather than a null entry.
			if (builtPage != null) { 
				arlyItems.Add(builtPage);
			}
			return arlyItems;
		}
	}
}
