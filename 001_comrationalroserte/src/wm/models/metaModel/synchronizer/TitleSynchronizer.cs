/*
 * Synchronizes the title inside a matched pair of head elements. Each head supplies zero or one
 * title, paired through CompareFunctionTRUE and merged by the base Merger, and a missing target
 * title is created from the source title's token data.
 */
using System.Collections;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.html;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	public class TitleSynchronizer:AbstractSynchronizer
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
		public TitleSynchronizer(IHead source, IHead target):base(source, target)
		{
		}
		
		// source
		public override ArrayList getSyncronizeItems(IMetaModelItem item)
		{
			IHead sourceHead = (IHead) item;
			System.Collections.ArrayList itemCount = new System.Collections.ArrayList(10);
            ITitle st = sourceHead.getTitle();
            // A head without a title gives an empty list rather than a list holding null.
            if (st != null)
            {
                itemCount.Add(sourceHead.getTitle());
            }
			return itemCount;
		}
		
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target)
		{
			// Titles have no child synchronizers.
			System.Collections.ArrayList childSyncronizers = new System.Collections.ArrayList(10);
			return childSyncronizers;
		}
		
		public override IMetaModelItem createItem(IMetaModelItem item)
		{
			IMetaModelItem createdItem = null;
			ITitle title = (ITitle) item;
			IHead head = (IHead) m_target;
			createdItem = head.createTitle(title.TokenData);
			return createdItem;
		}
	}
}
