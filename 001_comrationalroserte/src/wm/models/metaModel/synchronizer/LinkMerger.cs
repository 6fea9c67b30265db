/*
 * Merges a matched pair of links by bringing the target link's destination page in line with the
 * source link's. The comparison goes through the synchronizer's item mapper: the destinations
 * count as the same only when the mapper maps the source page to the exact object the target link
 * points at.
 */
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.asp;
using com.rational.rose.rte.wm.models.metaModel.classes.html;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	public class LinkMerger : Merger
	{
		public LinkMerger(ISynchronizer synchronizer):base(synchronizer)
		{
		}
		
		public override void  mergeBasic(IMetaModelItem source, IMetaModelItem target)
		{
			
			ILink sourceLink = (ILink) source;
			ILink targetLink = (ILink) target;
			
			mergeCodeItemData(source, target);
			
			// Links created by RedirectLinkSynchronizer are marked added and already point at a
			// mapped page, so only pre-existing target links are compared and restamped.
			if (!targetLink.getSynchronizeState().Added)
			{
				if (!isEqualBasic(sourceLink, targetLink))
				{
                    IPage pageToLinkTo = ((ILink)source).TargetPage;
					IItemMapper mapper = Synchronizer.ItemMapper;
					IMetaModelItem mappedTarget = mapper.getMappedItem(pageToLinkTo);
					// If the source page has no mapping, the target link keeps its page and its
					// synchronize state.
					if (mappedTarget != null)
					{
						targetLink.TargetPage = (IPage) mappedTarget;
						targetLink.setSynchronizeState(SynchronizeState.ISCHANGED);
					}
				}
				else
				{
					targetLink.setSynchronizeState(SynchronizeState.ISUNCHANGED);
				}
			}
		}
		
		// returns true if the page the source links to is mapped to the page the target links to
		public virtual bool isEqualBasic(ILink source, ILink target)
		{
			bool isEqual = false;
			IPage sourcePage = source.TargetPage;
			IPage targetPage = target.TargetPage;
			IItemMapper mapper = Synchronizer.ItemMapper;
			IMetaModelItem mappedTarget = mapper.getMappedItem(sourcePage);
			if (mappedTarget != null)
			{
				if (mappedTarget == targetPage)
				{
					isEqual = true;
				}
			}
			return isEqual;
		}
	}
}
