/*
 * Declares adding and deleting the package that stands for a virtual directory, each call working
 * through the given facade.
 */
using com.rational.rose.rte.wm.models.metaModel.components;
using com.rational.rose.rte.common.uml.interfaces;

namespace com.rational.rose.rte.wm.services.modelwriter
{
	/// <summary>
	/// Summary description for IVirtualRootWriter.
	/// </summary>
	public interface IVirtualRootWriter
	{
		IRTEPackage addVirtualRoot(IVirtualDirectory virtualdirectory, IRTEFacade facade);
		
		/// <summary>
		/// Same as the two-argument form, but also takes a parent package.
		/// </summary>
		IRTEPackage addVirtualRoot(IVirtualDirectory virtualdirectory, IRTEFacade facade, IRTEPackage parent);

		void deleteVirtualRoot(IVirtualDirectory virtualdirectory, IRTEFacade facade);
	}
}
