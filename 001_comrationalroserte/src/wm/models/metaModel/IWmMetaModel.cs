/*
 * Meta model root exposing every server page, client page and virtual directory as typed
 * collections, and adding or creating virtual directories.
 */
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.components;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.wm.models.metaModel
{
	public interface IWmMetaModel : IMetaModel, IMetaModelItem
	{
		IServerPageCollection AllServerPages
		{			
			get;
		}

		IClientPageCollection AllClientPages
		{
			get;			
		}

		IVirtualDirectoryCollection AllVirtualDirectories
		{
			get;
		}	
		
		IVirtualDirectory addVirtualDirectory(IVirtualDirectory virtualDirectory);

		IVirtualDirectory createVirtualDirectory(string name, 
													string url,
													IFileSystemElement fileSystemElement,
													Platform platform);
		/// <summary>
		/// The two createVirtualDirectory overloads differ only in the trailing ITokenData; both
		/// take a name, URL, file system element and Platform and return an IVirtualDirectory.
		/// </summary>
		IVirtualDirectory createVirtualDirectory(string name, 
													string url,
													IFileSystemElement fileSystemElement,
													Platform platform,
													ITokenData tokenData);
	}
}
