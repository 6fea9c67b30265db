/*
 * Synchronizes the single link held by a forward item from a source model into a target model.
 * Each matcher run uses CompareFunctionTRUE, getSyncronizeItems offers at most the forward's one
 * link, no child synchronizers follow, and LinkMerger merges matched links. createItem rebuilds a
 * missing link by translating the source link's target page through the shared item mapper, so
 * that page must already be recorded there for a link to be created.
 */
namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{

	using IMetaModelItem = com.rational.rose.rte.common.models.metaModel.IMetaModelItem;
	using SynchronizeState = com.rational.rose.rte.common.models.metaModel.SynchronizeState;
	using IForward = com.rational.rose.rte.wm.models.metaModel.classes.IForward;
	using ILinkElement = com.rational.rose.rte.wm.models.metaModel.classes.ILinkElement;
	using IPage = com.rational.rose.rte.wm.models.metaModel.classes.IPage;
	using ILink = com.rational.rose.rte.wm.models.metaModel.classes.html.ILink;
	using System.Collections;

	public class ForwardLinkSynchronizer : AbstractSynchronizer
	{
		public override Matcher Matcher
		{
			get
			{
				Matcher m = new Matcher();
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

		public ForwardLinkSynchronizer(IForward source, IForward target, IItemMapper itemMapper) : base(source, target, itemMapper)
		{
		}

		public override ArrayList getSyncronizeItems(IMetaModelItem item)
		{
			// A forward has at most one link, so the list holds zero or one entries; a null link
			// gives an empty list rather than a null entry.
			ArrayList syncronizeItems = new ArrayList(10);
			IForward forward = (IForward) item;
			com.rational.rose.rte.wm.models.metaModel.classes.html.ILink link = forward.Link;
			if (link != null)
			{
				syncronizeItems.Add(link);
			}
			return syncronizeItems;
		}
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target)
		{
			// Links are leaves here, so the returned list is always empty.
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
			com.rational.rose.rte.wm.models.metaModel.classes.html.ILink sourceSourceForwardTargetLink = (com.rational.rose.rte.wm.models.metaModel.classes.html.ILink) item;
			IForward targetForward = (IForward) m_target;
			IPage sourcePageOfSourceForwardTargetLink = sourceSourceForwardTargetLink.TargetPage;

			if (sourcePageOfSourceForwardTargetLink != null)
			{
				// Translates the source page to its counterpart in the target model; an unmapped
				// page yields null and no link is made.
				IPage targetPageOfTargetForwardTargetLink = (IPage) m_ItemMapper.getMappedItem(sourcePageOfSourceForwardTargetLink);
				if (targetPageOfTargetForwardTargetLink != null)
				{
					newItem = ((ILinkElement) targetForward).createLink(targetPageOfTargetForwardTargetLink);
					newItem.setSynchronizeState(SynchronizeState.ISADDED);
				}
			}
			// Null when the source link has no target page or that page has no mapped counterpart.
			return newItem;
		}
	}

}
