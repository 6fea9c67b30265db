/*
 * Synchronizes the one submit a form may have. Each side supplies zero or one submit, paired
 * through CompareFunctionTRUE and merged by SubmitMerger; a missing target submit is created from
 * the page the source submit posts to, mapped into the target model through the item mapper.
 */
using System.Collections;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.html;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	public class SubmitSynchronizer:AbstractSynchronizer
	{
		public override Matcher Matcher
		{
			get
			{
				Matcher matcher = new Matcher();
                // logic - attribute by attribute
                matcher.addCompareFunction(new CompareFunctionTRUE());
				return matcher;
			}
			
		}
		public override Merger Merger
		{
			get
			{
				return new SubmitMerger(this);
			}
		}
		public SubmitSynchronizer(IForm source, IForm target, IItemMapper itemMapper):base(source, target, itemMapper)
		{
		}
		
		// source
		public override ArrayList getSyncronizeItems(IMetaModelItem item)
		{
			System.Collections.ArrayList itemsToSyncronize = new System.Collections.ArrayList(10);
			IForm form = (IForm) item;
			// A null submit yields an empty list, leaving the matcher nothing on this side.
			ISubmit formSubmit = form.getSubmit();
			if (formSubmit != null)
			{
				// there is only one submit so we do one-to-one synchronization
				itemsToSyncronize.Add(formSubmit);
			}
			return itemsToSyncronize;
			
		}
		
		// next level
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target)
		{
			// Submits have nothing below them, so the list is always empty.
			System.Collections.ArrayList childSyncronizers = new System.Collections.ArrayList(10);
			return childSyncronizers;
		}
		
		public override IMetaModelItem createItem(IMetaModelItem item)
		{
			IMetaModelItem createdItem = null;
			ISubmit submit = (ISubmit) item;
			IForm form = (IForm) m_target;
			IPage pageToLinkTo = submit.SubmitTarget;
			if (pageToLinkTo != null)
			{
				// Without a mapped page, or when the source submit has no target page, null is
				// returned and no submit is created.
				IPage mappedTarget = (IPage) m_ItemMapper.getMappedItem(pageToLinkTo);
				if (mappedTarget != null)
				{
					createdItem = form.createSubmit(mappedTarget);
					createdItem.setSynchronizeState(SynchronizeState.ISADDED);
					// must set state so it is not marked as changed by merge
				}
			}
			return createdItem;
		}
	}
}
