/*
 * Synchronizes the single link held by a redirect. Each side contributes zero or one link, which
 * the matcher pairs through CompareFunctionTRUE, matched pairs are merged by LinkMerger, and a
 * missing target link is created only when the source link's destination page has a mapping in the
 * shared item mapper.
 */
using System.Collections;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.asp;
using com.rational.rose.rte.wm.models.metaModel.classes.html;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	public class RedirectLinkSynchronizer:AbstractSynchronizer
	{
		public override Matcher Matcher
		{
			get
			{
				Matcher matcher = new Matcher();
				matcher.addCompareFunction(new CompareFunctionTRUE());
				return matcher;
			}
			
		}
		public override Merger Merger
		{
			get
			{
				return new LinkMerger(this);
			}
			
		}
		public RedirectLinkSynchronizer(IRedirect source, IRedirect target, IItemMapper itemMapper)
            : base(source, target, itemMapper)
		{
		}
		
		// source
		public override ArrayList getSyncronizeItems(IMetaModelItem item)
		{
			System.Collections.ArrayList itemsToSyncronize = new System.Collections.ArrayList(10);
			IRedirect redirect = (IRedirect) item;
			ILink redirectLink = redirect.Link;
			if (redirectLink != null)
			{
                // there is only one redirect so we do one-to-one synchronization
				itemsToSyncronize.Add(redirectLink);
			}
			return itemsToSyncronize;
			
		}
		
        // next level
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target)
		{
			// Links have no children, so the list is always empty.
			System.Collections.ArrayList childSyncronizers = new System.Collections.ArrayList(10);
			return childSyncronizers;
		}
		
		public override IMetaModelItem createItem(IMetaModelItem item)
		{
			IMetaModelItem createdItem = null;
			ILink link = (ILink) item;
			IRedirect redirect = (IRedirect) m_target;
			IPage pageToLinkTo = link.TargetPage;
			if (pageToLinkTo != null)
			{
				// The new link must point at the target model's counterpart of the page; with no
				// mapping, or no destination page, null is returned and nothing is created.
				IPage mappedTarget = (IPage) m_ItemMapper.getMappedItem(pageToLinkTo);
				if (mappedTarget != null)
				{
					createdItem = ((ILinkElement) redirect).createLink(mappedTarget);
					createdItem.setSynchronizeState(SynchronizeState.ISADDED);
					// must set state so it is not marked as changed by merge
				}
			}
			return createdItem;
		}
	}
}
