/*
 * Synchronizes the single body of an HTML page. Every body gets the same constant match key, so
 * the source body pairs with the target body. The pair is merged by BodyMerger, which flags the
 * owning page as changed, and the forms and anchors under the body are then synchronized by child
 * synchronizers. A target page without a body gets one built from the source body's token data.
 */
namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
	using System.Collections;
	using System.Windows.Forms;

	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.common.utility;

	using com.rational.rose.rte.wm.models.metaModel.classes;
	using com.rational.rose.rte.wm.models.metaModel.classes.html;

	public class BodySynchronizer : AbstractSynchronizer {
		public override Matcher Matcher {
			get {
				Matcher m = new Matcher();
				m.addCompareFunction(new CompareFunctionTRUE());
				return m;
			}
		}
		public override Merger Merger {
			get {
				return new BodyMerger(this);
			}
		}
		public BodySynchronizer(IClientPage source, IClientPage target, IItemMapper itemMapper)
			: base(source, target, itemMapper) {
		}
		public override ArrayList getSyncronizeItems(IMetaModelItem item) {
			// The constructor accepts any client page, but items must be HTML pages or this cast
			// throws.
			IHtmlPage htmlPageItem = (IHtmlPage)item;
			ArrayList arlyItems = new ArrayList(10);
			arlyItems.Add(htmlPageItem.getBody());
			return arlyItems;
		}
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target) {
			ArrayList childSynchronizers = new ArrayList(10);
			childSynchronizers.Add(new FormSynchronizer((IBody)source, (IBody)target, m_ItemMapper));
			childSynchronizers.Add(new AnchorSynchronizer((IBody)source, (IBody)target, m_ItemMapper));
			return childSynchronizers;
		}
		public override IMetaModelItem createItem(IMetaModelItem item) {
			IMetaModelItem newItem = null;
			IBody srcItem = (IBody) item;
			IHtmlPage trgItem = (IHtmlPage) m_target;

			newItem = trgItem.createBody(srcItem.TokenData);
			return newItem;
		}
	}
}
