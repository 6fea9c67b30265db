/*
 * Merges a freshly parsed web model into the current project model and returns the project model.
 * synchronize first resolves links in the target and then in the source. It then runs a
 * VirtualDirectorySynchronizer, passing this object as root synchronizer, and this object is also
 * an IItemMapper. Source-to-target pairs recorded through putMappedItem collect in one hashtable.
 * synchronizePages walks that table and, for each mapped ASP, JSP or client page, runs the child
 * synchronizers its page synchronizer gives for the pair. Page contents are synchronized only
 * after the directory pass has finished.
 */
namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	using System.Collections;
	using com.rational.rose.rte.common.interaction.wizards;
	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.wm.models.metaModel.classes.asp;
	using com.rational.rose.rte.wm.models.metaModel.classes.jsp;
	using IVirtualDirectory = com.rational.rose.rte.wm.models.metaModel.components.IVirtualDirectory;
	public class WmModelSynchronizer:IWmMetaModelSynchronizer, IItemMapper
	{
		/// <summary>
		/// Set at the start of each synchronize call and returned at its end.
		/// </summary>
		private IWmMetaModel m_target;
		/// <summary>
		/// Holds the directory synchronizer of the latest synchronize call.
		/// </summary>
		internal VirtualDirectorySynchronizer m_virtualDirectorySynchronizer;
		/// <summary>
		/// Keys are source items and values their target counterparts; a repeated key keeps only
		/// the last target.
		/// </summary>
		private Hashtable m_itemMap;
		public WmModelSynchronizer()
		{
			m_itemMap = new Hashtable();
		}
		
		/// <summary> </summary>
		/// <param name="source">  : metamodel created as a result of parse
		/// </param>
		/// <param name="target">  : current project model
		/// </param>
		public virtual IWmMetaModel synchronize(IStatusCallback statusCallback, IWmMetaModel source, IWmMetaModel target)
		{
			// Stored before the directory pass so the whole run works against this target.
			m_target = target;
			IWmMetaModelResolver resolver = WmMetaModelFactory.Resolver;
			resolver.resolveLinks(m_target, false);
			resolver.resolveLinks(source, false);
			VirtualDirectorySynchronizer synchronizer = new VirtualDirectorySynchronizer(source, target, this);
			m_virtualDirectorySynchronizer = synchronizer;
			// Must run before synchronizePages, since the page pass reads only pairs already in
			// the item map.
			m_virtualDirectorySynchronizer.synchronize();
			synchronizePages();
			return m_target;
		}
		private void  synchronizePages()
		{
			// Hashtable key order is not insertion order, so pages are processed in no fixed
			// sequence.
			System.Collections.IEnumerator itemIterator = m_itemMap.Keys.GetEnumerator();
			while (itemIterator.MoveNext())
			{
				IMetaModelItem sourceItem = (IMetaModelItem) itemIterator.Current;
				if (sourceItem is IAspPage)
				{
					IAspPage sourcePage = (IAspPage) sourceItem;
					IAspPage targetPage = (IAspPage) m_itemMap[sourcePage];
					// Here the page synchronizer is used only to produce children for one page
					// pair. Hence null directories and the flag false.
					AspPageSynchronizer aspPageSynchronizer = new AspPageSynchronizer(null, null, this, false);
					System.Collections.ArrayList childSynchronizers = aspPageSynchronizer.getChildSynchronizers(sourcePage, targetPage);
					for (int j = 0; j < childSynchronizers.Count; j++)
					{
						ISynchronizer currentSynchronizer = (ISynchronizer) childSynchronizers[j];
						currentSynchronizer.synchronize();
					}
				}
				
				// The ASP test is a separate if, so this JSP and client-page chain is still
				// checked for every item, ASP pages included.
				if (sourceItem is IJspPage)
				{
                    IJspPage sourcePage = (IJspPage) sourceItem;
					IJspPage targetPage = (IJspPage) m_itemMap[sourcePage];
					JspPageSynchronizer jspPageSynchronizer = new JspPageSynchronizer(null, null, this, false);
					System.Collections.ArrayList childSynchronizers = jspPageSynchronizer.getChildSynchronizers(sourcePage, targetPage);
					for (int j = 0; j < childSynchronizers.Count; j++)
					{
						ISynchronizer currentSynchronizer = (ISynchronizer) childSynchronizers[j];
						currentSynchronizer.synchronize();
					}
				}
				else if (sourceItem is com.rational.rose.rte.wm.models.metaModel.classes.IClientPage)
				{
					com.rational.rose.rte.wm.models.metaModel.classes.IClientPage sourcePage = (com.rational.rose.rte.wm.models.metaModel.classes.IClientPage) sourceItem;
					com.rational.rose.rte.wm.models.metaModel.classes.IClientPage targetPage = (com.rational.rose.rte.wm.models.metaModel.classes.IClientPage) m_itemMap[sourcePage];
					ClientPageSynchronizer htmlPageSynchronizer = new ClientPageSynchronizer((IVirtualDirectory) null, (IVirtualDirectory) null, this, false);
					System.Collections.ArrayList childSynchronizers = htmlPageSynchronizer.getChildSynchronizers(sourcePage, targetPage);
					for (int j = 0; j < childSynchronizers.Count; j++)
					{
						ISynchronizer currentSynchronizer = (ISynchronizer) childSynchronizers[j];
						currentSynchronizer.synchronize();
					}
				}
			}
		}
		
		/// <summary>
		/// Assigning through the indexer replaces an earlier target for the same source instead of
		/// throwing.
		/// </summary>
		public virtual void  putMappedItem(IMetaModelItem source, IMetaModelItem target)
		{
			m_itemMap[source] = target;
		}
		
		/// <summary>
		/// Hashtable returns null for a key that was never mapped, so callers get null for unmapped
		/// items.
		/// </summary>
		public virtual IMetaModelItem getMappedItem(IMetaModelItem source)
		{
			return (IMetaModelItem) m_itemMap[source];
		}
	}
}
