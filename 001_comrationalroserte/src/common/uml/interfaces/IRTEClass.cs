/*
 * Declares a class in the UML model. It gives read access to the class's relations, members,
 * owning class or package, nested classes and assigned components, and add, get and remove calls
 * for each kind of member and relation. Associations, aggregations and dependencies each have two
 * adders: one taking a type name and one taking an IRTEClass. Lookups go by name, except
 * getAttributeWithUniqueId. Removals return a bool, except removeClass and removeAllComponents,
 * which return nothing.
 */
namespace com.rational.rose.rte.common.uml.interfaces
{
	/// <summary>
	/// Simple interface which encapsulates a class in Rose.
	/// </summary>
	public interface IRTEClass : IRTEItem
	{
		string AssignedLanguage
		{ get; }

		IRTEAssociation[] Associations
		{ get; }

		IRTEAttribute[] Attributes
		{ get; }

		IRTEDependency[] Dependencies
		{ get; }

		IRTEGeneralization[] Generalizations
		{ get; }

		IRTEOperation[] Operations
		{ get; }

		IRTEClass ParentClass
		{ get; }

		IRTEPackage ParentPackage
		{ get; }

		string QualifiedName
		{ get; }

		IRTERole[] Roles
		{ get; }

		bool Persistent
		{
			get; set;
		}

		IRTEClass[] AllNestedClasses
		{ get; } 

		/// <summary>
		/// A single assigned component and an array of them are both exposed here, next to
		/// addComponent and removeAllComponents below.
		/// </summary>
		IRTEComponent AssignedComponent
		{ get; }

		IRTEComponent[] AssignedComponents
		{ get; }

		IRTEAssociation addAssociation(string supplierType);
		IRTEAssociation addAssociation(IRTEClass associatedClass);
		IRTEAssociation addAggregation(string supplierType);
		IRTEAssociation addAggregation(IRTEClass associatedClass);
		IRTEAttribute addAttribute(string attributeName);
		void addComponent(IRTEComponent component);

		/// <summary>
		/// Takes the supplier as a name string; the overload below takes it as an IRTEClass.
		/// </summary>
		IRTEDependency addDependency(string parentClass);
		IRTEDependency addDependency(IRTEClass supplierClass);
		IRTEClass addNestedClass(string className);
		IRTEOperation addOperation(string operationName);
		IRTEGeneralization addGeneralization(string parentClass);

		/// <summary>
		/// Name checks for nested classes and attributes come before adding, since the adders take
		/// only a name.
		/// </summary>
		bool doesNestedClassNameExist(string name);

		bool doesNestedAttributeNameExist(string name);

		IRTEAssociation getAssociation(string associationName);
		IRTEAttribute getAttribute(string attributeName);
		IRTEAttribute getAttributeWithUniqueId(string uniqueId);
		IRTEDependency getDependency(string dependencyName);
		IRTEGeneralization getGeneralization(string generalizationName);
		IRTEOperation getOperation(string operationName);

		/// <summary>
		/// Takes a class object rather than a name, unlike the removals below, and returns no
		/// result.
		/// </summary>
		void removeClass(IRTEClass rteclass);
		void removeAllComponents();
		bool removeAssociation(string associationId);
		bool removeAggregation(string associationId);
		bool removeAttribute(string attributeName);
		bool removeDependency(IRTEDependency dependency);
		bool removeGeneralization(IRTEGeneralization inheritance);
		bool removeOperation(string operationName);

		/// <summary>
		/// IsNestedClass is a method, whereas the other flags on this interface are properties.
		/// </summary>
		bool IsNestedClass();
	}
}
