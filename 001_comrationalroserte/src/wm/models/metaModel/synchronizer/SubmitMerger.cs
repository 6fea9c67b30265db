/*
 * Merges a matched pair of form submits by making the target submit post to the page the source
 * submit posts to, translated through the synchronizer's item mapper. Equality means the mapper
 * maps the source's submit target to the very object the target submit already uses.
 */
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.asp;
using com.rational.rose.rte.wm.models.metaModel.classes.html;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	public class SubmitMerger:Merger
	{
		public SubmitMerger(ISynchronizer synchronizer):base(synchronizer)
		{
		}
		
		public override void  mergeBasic(IMetaModelItem source, IMetaModelItem target)
		{
			
			ISubmit sourceSubmit = (ISubmit) source;
			ISubmit targetSubmit = (ISubmit) target;
			
			mergeCodeItemData(source, target);
			
			// Submits created by SubmitSynchronizer are marked added and already point at a mapped
			// page, so they are not compared or restamped.
			if (!targetSubmit.getSynchronizeState().Added)
			{
				if (!isEqualBasic(sourceSubmit, targetSubmit))
				{
                    IPage pageToLinkTo = sourceSubmit.SubmitTarget;
					IItemMapper mapper = Synchronizer.ItemMapper;
					IMetaModelItem mappedTarget = mapper.getMappedItem(pageToLinkTo);
					// With no mapping for the source's page, the target submit keeps its page and
					// its synchronize state.
					if (mappedTarget != null)
					{
						targetSubmit.SubmitTarget = (IPage) mappedTarget;
						targetSubmit.setSynchronizeState(SynchronizeState.ISCHANGED);
					}
				}
				else
				{
					targetSubmit.setSynchronizeState(SynchronizeState.ISUNCHANGED);
				}
			}
		}
		
		// returns true if the source submit target is mapped to the target's submit target
		public virtual bool isEqualBasic(ISubmit source, ISubmit target)
		{
			bool isEqual = false;
			IPage sourcePage = source.SubmitTarget;
			IPage targetPage = target.SubmitTarget;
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
