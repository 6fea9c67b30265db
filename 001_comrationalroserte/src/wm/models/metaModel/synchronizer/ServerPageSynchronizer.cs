/*
 * Synchronizes the server pages of a matched pair of virtual directories. Pages are paired only by
 * CompareFunctionPageName, merged by PageMerger, and storeMappedItems returns true for the base
 * class. The isShallow flag picks the next level: a shallow run descends only into a
 * BuildSynchronizer, a full one into bean relation, function, include and forward synchronizers,
 * sharing the item mapper with those that take it.
 */
using System.Collections;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.jsp;
using com.rational.rose.rte.wm.models.metaModel.components;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	public class ServerPageSynchronizer:AbstractSynchronizer
	{
		public override Matcher Matcher
		{
			get
			{
				Matcher matcher = new Matcher();
				matcher.addCompareFunction(new CompareFunctionPageName());
				// a page is determined by a qualifiedname in vdirectory (although it may have other properties)
				return matcher;
			}
			
		}
		/// <summary>
		/// Set at construction; chooses which child synchronizers getChildSynchronizers returns.
		/// </summary>
		private bool m_isShallow;
		public override Merger Merger
		{
			get
			{
				return new PageMerger(this);
			}
		}
		public ServerPageSynchronizer(IVirtualDirectory source, IVirtualDirectory target, IItemMapper itemMapper, bool isShallow):base(source, target, itemMapper)
		{
			m_isShallow = isShallow;
		}

		/// <summary>
		/// override the base function to keep track of the pages
		/// </summary>
		protected internal override bool storeMappedItems()
		{
			return true;
		}

		// source
		public override ArrayList getSyncronizeItems(IMetaModelItem item)
		{
			IVirtualDirectory vd = (IVirtualDirectory) item;
			return vd.AllServerPages.asVector();
		}
		
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target)
		{
			System.Collections.ArrayList childSyncronizers = new System.Collections.ArrayList(10);
			if (m_isShallow)
			{
                // on full build we synchronize elements only until a build tag
				childSyncronizers.Add(new BuildSynchronizer((IServerPage) source, (IServerPage) target, m_ItemMapper));
			}
			else
			{
				childSyncronizers.Add(new BeanRelationSynchronizer((IServerPage) source, (IServerPage) target));
				childSyncronizers.Add(new FunctionSynchronizer((IServerPage) source, (IServerPage) target));
				childSyncronizers.Add(new IncludeSynchronizer((IServerPage) source, (IServerPage) target, m_ItemMapper));
				childSyncronizers.Add(new ForwardSynchronizer((IServerPage) source, (IServerPage) target, m_ItemMapper));
			}
			return childSyncronizers;
		}
		
		public override IMetaModelItem createItem(IMetaModelItem item)
		{
			IServerPage page = (IServerPage) item;
			IVirtualDirectory vd = (IVirtualDirectory) m_target;
			IServerPage createdItem = null;
			// The new page is built on the source page's file system element together with its
			// token data.
			IFileSystemElement fileSystemElement = page.FileSystemElement;
			// Only JSP pages are created; any other server page kind leaves createdItem null.
			if (item is IJspPage)
			{
				createdItem = vd.createJspPageSimple(fileSystemElement, page.TokenData);
			}
			return createdItem;
		}
	}
}
