/*
 * Synchronizes the zero or one link held by each include of a matched pair of ASP includes. It
 * uses a CompareFunctionTRUE matcher and a LinkMerger, and has no deeper child synchronizers. When
 * the source include has a link to add, createItem builds a link on the target include that points
 * to the page the item mapper maps the source link's target page to.
 */
using System.Collections;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.asp;
using com.rational.rose.rte.wm.models.metaModel.classes.html;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{

	public class AspIncludeLinkSynchronizer : AbstractSynchronizer {
		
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
	    
	    public AspIncludeLinkSynchronizer(IAspInclude source, IAspInclude target, IItemMapper itemMapper) : base(source, target, itemMapper) {
		}
		public override ArrayList getSyncronizeItems(IMetaModelItem item) {
			ArrayList result = new ArrayList(10);
			IAspInclude aspInclude = (IAspInclude)item;
			ILink link = aspInclude.Link;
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
			IAspInclude aspInclude = (IAspInclude)m_target;
			IPage sourceTargetPage = line.TargetPage;
			if(sourceTargetPage != null){
				IPage targetTargetPage = (IPage)m_ItemMapper.getMappedItem(sourceTargetPage);
				// If the source page has no mapped counterpart, null is returned and Merger leaves
				// the link unmatched instead of creating one.
				if(targetTargetPage != null){
					result = aspInclude.createLink(targetTargetPage);
					result.setSynchronizeState(SynchronizeState.ISADDED);
				}
			}
			return result;
		}
	}
}
