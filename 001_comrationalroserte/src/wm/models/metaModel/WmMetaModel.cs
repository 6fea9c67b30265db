/*
 * Holds the virtual directories of a model; the directories in turn own the client and server
 * pages. A directory joins the model either by addVirtualDirectory or by createVirtualDirectory.
 * Both set the directory's parent to this model and append it to the one shared collection. The
 * page properties and the root-node list read that collection through AllVirtualDirectories, whose
 * getter resets the collection's cursor. Callers then step it with hasMoreElements/nextElement.
 */
namespace com.rational.rose.rte.wm.models.metaModel
{
	using System;
	using com.rational.rose.rte.common.fileSystem;
	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.common.models.metaModel.graph;
	using com.rational.rose.rte.common.models.storage;
	using com.rational.rose.rte.common.services.parser;
	using com.rational.rose.rte.wm.models.metaModel.classes;
	using IClientPage = com.rational.rose.rte.wm.models.metaModel.classes.IClientPage;
	using IClientPageCollection = com.rational.rose.rte.wm.models.metaModel.classes.IClientPageCollection;
	using IServerPage = com.rational.rose.rte.wm.models.metaModel.classes.IServerPage;
	using IServerPageCollection = com.rational.rose.rte.wm.models.metaModel.classes.IServerPageCollection;
	using IVirtualDirectory = com.rational.rose.rte.wm.models.metaModel.components.IVirtualDirectory;
	using IVirtualDirectoryCollection = com.rational.rose.rte.wm.models.metaModel.components.IVirtualDirectoryCollection;
	
	public class WmMetaModel:MetaModel, IWmMetaModel
	{
		/// <summary>
		/// Builds a new collection on each read, appending every directory's client pages in
		/// directory order.
		/// </summary>
		virtual public IClientPageCollection AllClientPages
		{
			get
			{
				IClientPageCollection clientPages = new com.rational.rose.rte.wm.models.metaModel.classes.ClientPageCollection();
				IVirtualDirectoryCollection allVDirs = AllVirtualDirectories;
				while (allVDirs.hasMoreElements())
				{
					IVirtualDirectory CurrVDir = allVDirs.nextElement();
					clientPages.append(CurrVDir.AllClientPages);
				}
				return clientPages;
			}			
		}
		
		/// <summary>
		/// Works like AllClientPages but gathers server pages. The result is a fresh collection
		/// each time.
		/// </summary>
		virtual public IServerPageCollection AllServerPages
		{
			get
			{
                IServerPageCollection aspPages = new com.rational.rose.rte.wm.models.metaModel.classes.ServerPageCollection();
				IVirtualDirectoryCollection allVDirs = AllVirtualDirectories;
				while (allVDirs.hasMoreElements())
				{
					IVirtualDirectory CurrVDir = allVDirs.nextElement();
					aspPages.append(CurrVDir.AllServerPages);
				}
				return aspPages;
			}			
		}
		
		/// <summary>
		/// Returns the model's own collection, not a copy, after rewinding its cursor so the
		/// caller's walk starts at the first directory.
		/// </summary>
		virtual public IVirtualDirectoryCollection AllVirtualDirectories
		{
			get
			{
				m_VirtualDirectories.resetIndex();
				return m_VirtualDirectories;
			}			
		}
		
		/// <summary>
		/// Created in InitBlock during construction, so it is non-null for the life of the model.
		/// </summary>
		private IVirtualDirectoryCollection m_VirtualDirectories;
		private IParseData m_parseData = null;
		public WmMetaModel():base()
		{
			InitBlock();
		}
		private void  InitBlock()
		{
			m_VirtualDirectories = new com.rational.rose.rte.wm.models.metaModel.components.VirtualDirectoryCollection();
		}
		
		/// <summary>
		/// Adds the directory before setting its parent, then returns the same instance it was
		/// given.
		/// </summary>
		public virtual IVirtualDirectory addVirtualDirectory(IVirtualDirectory virtualDirectory)
		{
			m_VirtualDirectories.addElement(virtualDirectory);
			virtualDirectory.Parent = this;
			return virtualDirectory;
		}
		
		public virtual IVirtualDirectory createVirtualDirectory(System.String name, System.String url, IFileSystemElement fileSystemElement, com.rational.rose.rte.wm.constants.Platform platform)
		{
			return createVirtualDirectory(name, url, fileSystemElement, platform, null);
		}
		
		/// <summary>
		/// The factory builds the directory from name, url, file system element and platform. This
		/// model then becomes its parent and it is added to the collection.
		/// </summary>
		public virtual IVirtualDirectory createVirtualDirectory(System.String name, System.String url, IFileSystemElement fileSystemElement, com.rational.rose.rte.wm.constants.Platform platform, ITokenData tokenData)
		{
			IVirtualDirectory vDir = WmMetaModelFactory.createVirtualDirectory(name, url, fileSystemElement, platform);
			vDir.Parent = this;
			m_VirtualDirectories.addElement(vDir);
			return vDir;
		}
		
		public virtual void  ResolveReferences()
		{
		}
		
		/// <summary>
		/// Returns one graph node per virtual directory, in collection order.
		/// </summary>
		public override IGraphNodeCollection getAllRootNodes()
		{
			IGraphNodeCollection nodeCollection = new GraphNodeCollection();
			IVirtualDirectoryCollection allVDirs = AllVirtualDirectories;
			while (allVDirs.hasMoreElements())
			{
				nodeCollection.addElement(allVDirs.nextElement().GraphNode);
			}
			return nodeCollection;
		}
	}
}
