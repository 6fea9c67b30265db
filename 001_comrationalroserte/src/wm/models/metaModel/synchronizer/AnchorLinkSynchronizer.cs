/*
 * Synchronizes the zero or one link held by each anchor of a matched pair, using a
 * CompareFunctionTRUE matcher and a LinkMerger, with no deeper child synchronizers. When the
 * source anchor has a link that needs adding, createItem builds a link on the target anchor that
 * points to the page the item mapper maps the source link's page to.
 */
using System.Collections;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.html;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{

	public class AnchorLinkSynchronizer : AbstractSynchronizer {
		
	    public override Matcher Matcher {
			get {
				Matcher matcher = new Matcher();
		        matcher.addCompareFunction(new CompareFunctionTRUE());
				return matcher;
			}
		}	
	    
		public override Merger Merger {
			get {
				return new LinkMerger(this);
			}
		}
	    
	    public AnchorLinkSynchronizer(IAnchor source, IAnchor target, IItemMapper itemMapper) : base(source, target, itemMapper) {
		}
	    
		public override ArrayList getSyncronizeItems(IMetaModelItem item) {
			ArrayList result = new ArrayList(10);
			IAnchor anchor = (IAnchor)item;
			ILink link = anchor.Link;
			if (link != null){
				result.Add(link);
			}
			return result;
		}

		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target) {
			ArrayList result = new ArrayList(10);
			return result;
		}

		public override IMetaModelItem createItem(IMetaModelItem item) {
			ILink result = null;
			ILink line = (ILink)item;
			IAnchor anchor = (IAnchor)m_target;
			IPage sourceTargetPage = line.TargetPage;
			if(sourceTargetPage != null){
				IPage targetTargetPage = (IPage)m_ItemMapper.getMappedItem(sourceTargetPage);
				// Returns null when no mapped page exists; Merger then leaves the link unmatched
				// and creates nothing.
				if(targetTargetPage != null){
					result = anchor.createLink(targetTargetPage);
					result.setSynchronizeState(SynchronizeState.ISADDED);
				}
			}
			return result;
		}
	}
}
