/*
 * Synchronizes virtual directories from a parsed model into a target model. Directories are listed
 * from each model's collection and paired by directory name through the matcher. For a matched or
 * created pair, three child synchronizers handle ASP, JSP and client pages. All three share this
 * synchronizer's item mapper. Directories missing from the target are created there through the
 * target model's createVirtualDirectory.
 */
namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	using System.Collections;
	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.wm.models.metaModel.classes;
	using IVirtualDirectory = com.rational.rose.rte.wm.models.metaModel.components.IVirtualDirectory;
	public class VirtualDirectorySynchronizer:AbstractSynchronizer
	{
		/// <summary>
		/// A new matcher is built on each read, with directory name as its only compare function.
		/// </summary>
		override public Matcher Matcher
		{
			get
			{
				Matcher matcher = new Matcher();
				matcher.addCompareFunction(new CompareFunctionVirtualDirectoryName());
				return matcher;
			}
			
		}
		
		/// <summary>
		/// Both models are passed to the base as meta model items. The root synchronizer is handed
		/// on as the third argument.
		/// </summary>
		public VirtualDirectorySynchronizer(IWmMetaModel source, IWmMetaModel target, WmModelSynchronizer rootSynchronizer):base((IMetaModelItem) source, (IMetaModelItem) target, rootSynchronizer)
		{
		}
		
		public override System.Collections.ArrayList getSyncronizeItems(IMetaModelItem item)
		{
			IWmMetaModel model = (IWmMetaModel) item;
			// Snapshot of the model's directories as an ArrayList.
			return model.AllVirtualDirectories.asVector();
		}
		
		/// <summary>
		/// Children are returned in the order ASP, JSP, client pages, each built with the same
		/// source and target directories and the flag true.
		/// </summary>
		public override System.Collections.ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target)
		{
			ArrayList result = new ArrayList(10);
			
			AspPageSynchronizer aspSync = new AspPageSynchronizer((IVirtualDirectory) source, (IVirtualDirectory) target, m_ItemMapper, true);
			result.Add(aspSync);
			JspPageSynchronizer jspSync = new JspPageSynchronizer((IVirtualDirectory) source, (IVirtualDirectory) target, m_ItemMapper, true);
			result.Add(jspSync);
			ClientPageSynchronizer htmlSync = new ClientPageSynchronizer((IVirtualDirectory) source, (IVirtualDirectory) target, m_ItemMapper, true);
			result.Add(htmlSync);
			return result;
		}

        override public IMetaModelItem createItem(IMetaModelItem item)
        {
            // Assumes the item is a virtual directory; any other type makes this cast throw.
            com.rational.rose.rte.wm.models.metaModel.components.IVirtualDirectory vDir = (com.rational.rose.rte.wm.models.metaModel.components.IVirtualDirectory)item;
            IWmMetaModel model = (IWmMetaModel)m_target;
            // Creating through the target model adds the directory to it and sets its parent. It
            // copies the source's name, server url, file system element and platform.
            com.rational.rose.rte.wm.models.metaModel.components.IVirtualDirectory targetdir = model.createVirtualDirectory(vDir.getName(), vDir.ServerURL, vDir.FileSystemElement, vDir.Platform);
            return targetdir;
        }

		public virtual void  mergeItems(IMetaModelItem source, IMetaModelItem target)
		{
		}
	}
}
