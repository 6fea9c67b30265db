/*
 * Declares a package tree node with child packages, component-package and class-package flags, and
 * sub-package creation and lookup by name.
 */
namespace com.rational.rose.rte.common.models.metaModel
{
	/// <summary>
	/// Summary description for IPackage.
	/// </summary>
	public interface IPackage
	{
		IPackage[] ChildPackages{get;}
		bool ComponentPackage {get;}
		bool ClassPackage{get;}
		IPackage addSubPackage(string packageName);
		IPackage getSubPackage(string packageName);
	}
}
