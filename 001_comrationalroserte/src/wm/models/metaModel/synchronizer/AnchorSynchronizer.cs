/*
 * Synchronizes the anchors of a source body with those of a target body. Anchors are matched with
 * comparisons on the "id" and "name" token data and merged with the base Merger. Each matched pair
 * gets an AnchorLinkSynchronizer. Unmatched source anchors are recreated on the target body from
 * their token data.
 */
using System.Collections;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes.html;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{

	public class AnchorSynchronizer : AbstractSynchronizer {
		
	    public override Matcher Matcher {
			get {
				Matcher matcher = new Matcher();
		        matcher.addCompareFunction(new CompareFunctionTokenData("id"));
		        matcher.addCompareFunction(new CompareFunctionTokenData("name"));
				return matcher;
			}
		}
	    
		public override Merger Merger {
			get {
				return new Merger(this);
			}
		}
	    	
	    public AnchorSynchronizer(IBody source, IBody target, IItemMapper itemMapper) : base(source, target, itemMapper) {
		}
	    public override ArrayList getSyncronizeItems(IMetaModelItem item) {
			IBody body = (IBody)item;
			return body.AllAnchors.asVector();
		}


		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target) {
			ArrayList result = new ArrayList(10);
			// The shared mapper is passed down so the link synchronizer can find target pages.
			result.Add(new AnchorLinkSynchronizer((IAnchor)source, (IAnchor)target, m_ItemMapper));
			return result;
		}

		public override IMetaModelItem createItem(IMetaModelItem item) {
			IAnchor result = null;
			IAnchor anchor = (IAnchor)item;
			IBody body = (IBody)m_target;
			result = body.createAnchor(anchor.TokenData);
			return result;
		}
	}
}
