/*
 * Declares a component in the UML model with its assigned classes and language, owning package and
 * qualified name. It also creates and looks up dependencies on a supplier element, and realizes a
 * class.
 */
namespace com.rational.rose.rte.common.uml.interfaces
{
	/// <summary>
	/// Simple interface which encapsulates a component in Rose.
	/// </summary>
	public interface IRTEComponent : IRTEItem
	{
		IRTEClass[] AssignedClasses
		{ get; }

		string AssignedLanguage
		{
			get; set;
		}

		IRTEClass FirstAssignedClass
		{ get; }

		IRTEPackage ParentPackage
		{ get; }

		string QualifiedName
		{ get; }

		IRTEDependency createDependency();
		IRTEDependency getDependencyToSupplier(IRTEElement supplier);
		bool hasDependencyToSupplier(IRTEElement supplier);
		IRTERealization realizeClass(IRTEClass aClass);
	}
}
