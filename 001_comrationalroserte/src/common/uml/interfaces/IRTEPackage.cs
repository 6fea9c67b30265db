/*
 * Declares a package in the UML model. It exposes classes, subpackages, components and
 * associations, the qualified name and parent, and controlled, loaded, locked and modifiable
 * flags. It provides add, lookup, existence and removal calls by name, with lookups by unique id
 * for classes and associations.
 */
namespace com.rational.rose.rte.common.uml.interfaces
{
	/// <summary>
	/// Simple interface which encapsulates a package in Rose.
	/// </summary>
	public interface IRTEPackage : IRTEItem
	{
		IRTEAssociation[] Associations
		{ get; }

		IRTEClass[] Classes
		{ get; }

		IRTEPackage[] Packages
		{ get; }

		string QualifiedName
		{ get; }

		IRTEPackage ParentPackage
		{ get; }

		bool Controlled
		{ get; }

		bool Loaded
		{ get; }

		bool Locked
		{ get; }

		bool Modifiable
		{ get; }

		IRTEComponent[] Components
		{ get; }

		/// <summary>
		/// Adders take only a name; the doesClassNameExist, doesPackageNameExist and
		/// doesComponentNameExist checks are separate calls.
		/// </summary>
		IRTEClass addClass(string className);
		IRTEComponent addComponent(string componentName);
		IRTEPackage addPackage(string packageName);
		bool doesClassNameExist(string name);
		bool doesPackageNameExist(string name);

		IRTEAssociation getAssociationWithUniqueId(string uniqueId);
		IRTEClass getClass(string className);
		IRTEClass getClassWithUniqueId(string uniqueId);

		IRTEPackage getPackage(string packageName);
		bool removeClass(string className);
		/// <summary>
		/// Removal by object sits beside removal by name; both return a bool.
		/// </summary>
		bool removeClass(IRTEClass rteClass);
		bool removePackage(string packageName);
		/// <summary>
		/// Each getNew…DefaultName call takes a default name and returns a string, one for each
		/// kind of element.
		/// </summary>
		string getNewClassDefaultName(string defaultName);
		string getNewPackageDefaultName(string defaultName);
		string getNewComponentDefaultName(string defaultName);
		bool doesComponentNameExist(string name);
	}
}
