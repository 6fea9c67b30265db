/*
 * Synchronizes the build relation of a server page, which links it to the client page it produces.
 * The one relation on each side is paired unconditionally, and its built client page is then
 * handled by BuiltClientPageSynchronizer. When the target lacks the relation, a new one is made
 * around a fresh HTML page copied from the source page's built page.
 */
namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
	using System.Collections;
	using System.Windows.Forms;

	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.common.utility;

	using com.rational.rose.rte.wm.models.metaModel.classes;
	using com.rational.rose.rte.wm.models.metaModel.classes.asp;
	using com.rational.rose.rte.wm.models.metaModel.classes.jsp;

	public class BuildSynchronizer : AbstractSynchronizer {
		public override Matcher Matcher {
			get {
				Matcher m = new Matcher();
				m.addCompareFunction(new CompareFunctionTRUE());
				return m;
			}
		}
		public BuildSynchronizer(IServerPage source, IServerPage target, IItemMapper itemMapper) : base(source, target, itemMapper) {
		}
		public override ArrayList getSyncronizeItems(IMetaModelItem item) {
			IServerPage serverPageItem = (IServerPage)item;
			ArrayList arlyItems = new ArrayList(10);
			arlyItems.Add(serverPageItem.BuildRelation);
			return arlyItems;
		}
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target) {
			ArrayList childSynchronizers = new ArrayList(10);
			childSynchronizers.Add(new BuiltClientPageSynchronizer((IBuild) source, (IBuild) target, m_ItemMapper));
			return childSynchronizers;
		}
		public override IMetaModelItem createItem(IMetaModelItem item) {
			IBuild src = (IBuild) item;
			IServerPage trg = (IServerPage) m_target;
			// The built page is read from the source server page held by this synchronizer, not
			// from the build item passed in.
			IServerPage builtPage = (IServerPage) m_source;
			IClientPage builtHtmlPage = builtPage.BuiltPage;
			IMetaModelItem newItem = null;
			// With no built page on the source, nothing is created and null is returned.
			if (builtHtmlPage != null) {
				IClientPage aPage = WmMetaModelFactory.createHtmlPage(builtHtmlPage.FileSystemElement, builtHtmlPage.TokenData);
				aPage.setSynchronizeState(SynchronizeState.ISADDED);
				newItem = trg.createBuildRelation(aPage);
			}
			return newItem;
		}
	}
}
