namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{

	using IMetaModelItem = com.rational.rose.rte.common.models.metaModel.IMetaModelItem;
	using SynchronizeState = com.rational.rose.rte.common.models.metaModel.SynchronizeState;
	using IInclude = com.rational.rose.rte.wm.models.metaModel.classes.IInclude;
	using ILinkElement = com.rational.rose.rte.wm.models.metaModel.classes.ILinkElement;
	using IPage = com.rational.rose.rte.wm.models.metaModel.classes.IPage;
	using ILink = com.rational.rose.rte.wm.models.metaModel.classes.html.ILink;
	using System.Collections;

	public class IncludeLinkSynchronizer : AbstractSynchronizer
	{
		public override Matcher Matcher
		{
			get
			{
				Matcher m = new Matcher();
				// An include holds at most one link, so every candidate matches and the single
				// links are paired.
				m.addCompareFunction(new CompareFunctionTRUE());
				return m;
			}
		}
		public override Merger Merger
		{
			get
			{
				return new LinkMerger(this);
			}
		}

		/// <summary>
		/// Constructs a new instance using the passed parameters.
		/// </summary>
		/// <param name="source"> </param>
		/// <param name="target"> </param>
		/// <param name="itemMapper">  </param>
		public IncludeLinkSynchronizer(IInclude source, IInclude target, IItemMapper itemMapper) : base((IInclude)source, (IInclude)target, itemMapper)
		{
		}

		public override ArrayList getSyncronizeItems(IMetaModelItem item)
		{
			ArrayList syncronizeItems = new ArrayList(10);
			IInclude include = (IInclude) item;
			// When the include has no link the list stays empty and no link is created.
			com.rational.rose.rte.wm.models.metaModel.classes.html.ILink link = include.Link;
			if (link != null)
			{
				syncronizeItems.Add(link);
			}
			return syncronizeItems;
		}
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target)
		{
			ArrayList childSynchronizers = new ArrayList(10);
			return childSynchronizers;
		}

		/// <summary>
		/// Overrides createItem() of class AbstractSynchronizer.
		/// Creates a new metamodel item as a child of the target metamodel item.
		/// The item is equal to the IMetaModelItem which is passed by param but
		/// it has no relations.
		/// </summary>
		/// <param name="item">  </param>
		/// <returns>  </returns>
		public override IMetaModelItem createItem(IMetaModelItem item)
		{
			com.rational.rose.rte.wm.models.metaModel.classes.html.ILink newItem = null;
			com.rational.rose.rte.wm.models.metaModel.classes.html.ILink sourceSourceIncludeTargetLink = (com.rational.rose.rte.wm.models.metaModel.classes.html.ILink) item;
			IInclude targetInclude = (IInclude) m_target;
			// The link must reach the target model's page, so the source page is translated
			// through the item mapper.
			IPage sourcePageOfSourceIncludeTargetLink = sourceSourceIncludeTargetLink.TargetPage;

			if (sourcePageOfSourceIncludeTargetLink != null)
			{
				// Pages that have not been mapped yet give null, and then no link is created.
				IPage targetPageOfTargetIncludeTargetLink = (IPage) m_ItemMapper.getMappedItem(sourcePageOfSourceIncludeTargetLink);
				if (targetPageOfTargetIncludeTargetLink != null)
				{
					newItem = ((ILinkElement) targetInclude).createLink(targetPageOfTargetIncludeTargetLink);
					// The link is marked as added by hand, as createLink on the target include
					// does not do it here.
					newItem.setSynchronizeState(SynchronizeState.ISADDED);
				}
			}
			return newItem;
		}


	}

}
