/*
 * Page in the meta model tied to a file system element and a virtual directory, holding its
 * functions, creating new ones, and returning its IWmComponent.
 */
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.wm.models.metaModel.components;
using com.rational.rose.rte.common.models.storage;
namespace com.rational.rose.rte.wm.models.metaModel.classes
{
	public interface IPage : IMetaModelElement
	{
		
		IFileSystemElement FileSystemElement
		{
			get;
			set;
		}

		IVirtualDirectory VirtualDirectory
		{
			get;
			set;
		}
			
		IFunctionCollection AllFunctions
		{
			get;
		}

		/// <summary>
		/// The createFunction overloads shed token data first, then visibility and return type,
		/// then the name.
		/// </summary>
		IFunction createFunction(string name, IVisibility visibility, string returnType,	ITokenData tokenData);
		IFunction createFunction(string name, IVisibility visibility, string returnType);
		IFunction createFunction(string name);
		IFunction createFunction();
		IWmComponent getWmComponent();
	}
}
