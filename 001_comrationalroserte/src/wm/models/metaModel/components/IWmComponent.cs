/*
 * Component bound to a settable file system element, reporting its virtual directory and realize
 * relations through read-only members.
 */
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.fileSystem;

namespace com.rational.rose.rte.wm.models.metaModel.components
{
	public interface IWmComponent : IComponent
	{
		IFileSystemElement FileSystemElement
		{
			get;
			set;
		}
	
		IVirtualDirectory VirtualDirectory
		{
			get;
		}

		IWmRealizeRelationCollection AllRealizeRelations
		{
			get;
		}
	}
}
