// Stand-in: a plain in-memory stand-in for the host's COM interop (namespace
// Interop.Rational.RationalRose), written from the add-in's calls. It declares only the types and
// members the add-in uses; the classes in Model.cs and Application.cs implement them over an
// in-memory model. No COM is involved.
namespace Interop.Rational.RationalRose
{
	public interface IRoseElement
	{
		string Name { get; set; }
		IRoseModel Model { get; }
		IRoseApplication Application { get; }
		string GetUniqueID();
		string GetPropertyValue(string toolName, string propName);
		bool OverrideProperty(string toolName, string propName, string value);
	}

	public interface IRoseItem : IRoseElement
	{
		string Stereotype { get; set; }
		string Documentation { get; set; }
		/// <summary>The kind of the item: "Class", "Category", "Module", "Subsystem", "Association",
		/// "Attribute", "Operation", "Role", ...</summary>
		string IdentifyClass();
		IRoseStringCollection GetToolNames();
	}

	public interface IRoseRichType
	{
		string Name { get; set; }
	}

	public interface IRoseModel : IRoseItem
	{
		string DefaultLanguage { get; set; }
		IRoseCategory RootCategory { get; }
		IRoseCategory RootUseCaseCategory { get; }
		IRoseSubsystem RootSubsystem { get; }
		IRoseCategoryCollection GetAllCategories();
		IRoseSubsystemCollection GetAllSubsystems();
		IRoseModuleCollection GetAllModules();
		IRoseItemCollection GetSelectedItems();
		IRoseCategoryCollection GetSelectedCategories();
		IRoseSubsystemCollection GetSelectedSubsystems();
		IRoseItem FindItemWithID(string id);
	}

	public interface IRosePackage : IRoseItem
	{
	}

	public interface IRoseCategory : IRosePackage
	{
		IRoseCategory ParentCategory { get; }
		IRoseCategoryCollection Categories { get; }
		IRoseClassCollection Classes { get; }
		IRoseAssociationCollection Associations { get; }
		IRoseClassCollection GetAllClasses();
		IRoseCategoryCollection GetAllCategories();
		string GetQualifiedName();
		bool IsControlled();
		bool IsLoaded();
		bool IsLocked();
		bool IsModifiable();
		IRoseClass AddClass(string name);
		IRoseCategory AddCategory(string name);
		bool DeleteClass(IRoseClass theClass);
		bool DeleteCategory(IRoseCategory theCategory);
	}

	public interface IRoseSubsystem : IRosePackage
	{
		IRoseSubsystemCollection Subsystems { get; }
		IRoseModuleCollection Modules { get; }
		IRoseSubsystem AddSubsystem(string name);
		IRoseModule AddModule(string name);
		bool DeleteModule(IRoseModule theModule);
	}

	public interface IRoseModule : IRoseItem
	{
		string AssignedLanguage { get; set; }
		IRoseSubsystem ParentSubsystem { get; }
		IRoseClassCollection GetAssignedClasses();
		string GetQualifiedName();
		IRoseModuleDependencyCollection GetDependencies();
		/// <summary>A new dependency of this module, without a supplier until SetSupplier.</summary>
		IRoseModuleDependency AddDependency(string name);
	}

	public interface IRoseModuleDependency : IRoseItem
	{
		IRoseModule GetClient();
		/// <summary>A module, subsystem, category or class; null until set.</summary>
		IRoseItem GetSupplier();
		void SetSupplier(IRoseItem supplier);
	}

	public interface IRoseClass : IRoseItem
	{
		IRoseClass ParentClass { get; }
		IRoseCategory ParentCategory { get; }
		IRoseAttributeCollection Attributes { get; }
		IRoseOperationCollection Operations { get; }
		bool Persistence { get; set; }
		string GetQualifiedName();
		string GetAssignedLanguage();
		bool IsNestedClass();
		IRoseClassCollection GetAllNestedClasses();
		IRoseClass AddNestedClass(string name);
		bool DeleteNestedClass(IRoseClass theClass);
		IRoseModuleCollection GetAssignedModules();
		void AddAssignedModule(IRoseModule theModule);
		bool RemoveAssignedModule(IRoseModule theModule);
		IRoseAttribute AddAttribute(string name, string type, string initValue);
		bool DeleteAttribute(IRoseAttribute theAttribute);
		IRoseOperation AddOperation(string name, string returnType);
		bool DeleteOperation(IRoseOperation theOperation);
		IRoseAssociationCollection GetAssociations();
		/// <summary>Role1 of the new association is the supplier end (the class named by
		/// supplierRoleType), Role2 the end on this class.</summary>
		IRoseAssociation AddAssociation(string supplierRoleName, string supplierRoleType);
		bool DeleteAssociation(IRoseAssociation theAssociation);
		IRoseRoleCollection GetRoles();
		IRoseInheritRelationCollection GetInheritRelations();
		IRoseInheritRelation AddInheritRel(string name, string parentClassName);
		bool DeleteInheritRel(IRoseInheritRelation theRelation);
		IRoseClassDependencyCollection GetClassDependencies();
		IRoseClassDependency AddClassDependency(string name, string supplierClassName);
		bool DeleteClassDependency(IRoseClassDependency theDependency);
	}

	public interface IRoseAttribute : IRoseItem
	{
		IRoseClass ParentClass { get; }
		string Type { get; set; }
		string InitValue { get; set; }
		bool Derived { get; set; }
		IRoseRichType ExportControl { get; }
	}

	public interface IRoseOperation : IRoseItem
	{
		IRoseClass ParentClass { get; }
		string ReturnType { get; set; }
		string Semantics { get; set; }
		IRoseRichType ExportControl { get; }
		IRoseParameterCollection Parameters { get; }
		/// <summary>position is 1-based.</summary>
		IRoseParameter AddParameter(string name, string type, string initValue, short position);
		bool DeleteParameter(IRoseParameter theParameter);
		void RemoveAllParameters();
	}

	public interface IRoseParameter : IRoseItem
	{
		string Type { get; set; }
		string InitValue { get; set; }
		bool Const { get; set; }
	}

	public interface IRoseAssociation : IRoseItem
	{
		IRoseRole Role1 { get; }
		IRoseRole Role2 { get; }
		IRoseClass LinkClass { get; }
		void SetLinkClassName(string name);
	}

	public interface IRoseRole : IRoseItem
	{
		IRoseAssociation Association { get; }
		string Cardinality { get; set; }
		bool Aggregate { get; set; }
		bool Navigable { get; set; }
		IRoseRichType Containment { get; }
		IRoseAttributeCollection Keys { get; }
		IRoseAttribute AddKey(string name, string type);
		bool DeleteKey(IRoseAttribute theKey);
		IRoseItem GetSupplier();
	}

	public interface IRoseInheritRelation : IRoseItem
	{
		IRoseClass GetContextClass();
		IRoseClass GetSupplierClass();
	}

	public interface IRoseClassDependency : IRoseItem
	{
		IRoseClass GetContextClass();
		IRoseClass GetSupplierClass();
	}

	// Kinds the add-in only tests for; nothing here creates them.
	public interface IRoseUseCase : IRoseItem { }
	public interface IRoseState : IRoseItem { }
	public interface IRoseActivity : IRoseItem { }
	public interface IRoseSwimLane : IRoseItem { }
	public interface IRoseSyncItem : IRoseItem { }
	public interface IRoseDecision : IRoseItem { }
	public interface IRosePathMap { }

	// Coclass names the add-in casts to.
	public interface RoseObject { }
	public interface RoseItem : IRoseItem, RoseObject { }
	public interface RoseCategory : IRoseCategory, RoseItem { }
	public interface RoseModule : IRoseModule, RoseItem { }
	public interface RoseClass : IRoseClass, RoseItem { }
	public interface RoseAttribute : IRoseAttribute, RoseItem { }
	public interface RoseOperation : IRoseOperation, RoseItem { }
	public interface RoseParameter : IRoseParameter, RoseItem { }
	public interface RoseAssociation : IRoseAssociation, RoseItem { }
	public interface RoseInheritRelation : IRoseInheritRelation, RoseItem { }
	public interface RoseClassDependency : IRoseClassDependency, RoseItem { }

	public interface IRoseApplication
	{
		IRoseModel CurrentModel { get; }
		IRoseAddInManager AddInManager { get; }
		bool Visible { set; }
		void WriteErrorLog(string text);
		void EditorOpenFile(string fileName, string windowName);
		void SelectObjectInBrowser(RoseObject theObject);
		void EnableUserEditOfItem(RoseItem theItem);
	}

	public interface IRoseAddInManager
	{
		IRoseAddInCollection AddIns { get; }
	}

	public interface IRoseAddIn
	{
		string Name { get; }
		bool IsActive();
		/// <summary>itemType 2 = package menu, 4 = class menu.</summary>
		IRoseContextMenuItem AddContextMenuItem(short itemType, string caption, string internalName);
	}

	public interface IRoseContextMenuItem
	{
		/// <summary>0 = disabled, 1 = enabled.</summary>
		short MenuState { set; }
	}

	// Collections: positions are 1-based; GetAt outside 1..Count and GetFirst of an unknown name give
	// null, FindFirst gives the position or 0.
	public interface IRoseItemCollection
	{
		short Count { get; }
		IRoseItem GetAt(short index);
	}

	public interface IRoseCategoryCollection
	{
		short Count { get; }
		IRoseCategory GetAt(short index);
		IRoseCategory GetFirst(string name);
		short FindFirst(string name);
	}

	public interface IRoseSubsystemCollection
	{
		short Count { get; }
		IRoseSubsystem GetAt(short index);
		IRoseSubsystem GetFirst(string name);
		short FindFirst(string name);
	}

	public interface IRoseModuleCollection
	{
		short Count { get; }
		IRoseModule GetAt(short index);
		IRoseModule GetFirst(string name);
		short FindFirst(string name);
		/// <summary>Removes the module from this collection only; the model keeps it.</summary>
		void Remove(IRoseModule theModule);
	}

	public interface IRoseClassCollection
	{
		short Count { get; }
		IRoseClass GetAt(short index);
		IRoseClass GetFirst(string name);
		short FindFirst(string name);
		IRoseClass GetWithUniqueID(string id);
	}

	public interface IRoseAttributeCollection
	{
		short Count { get; }
		IRoseAttribute GetAt(short index);
		IRoseAttribute GetFirst(string name);
		IRoseAttribute GetWithUniqueID(string id);
	}

	public interface IRoseOperationCollection
	{
		short Count { get; }
		IRoseOperation GetAt(short index);
		IRoseOperation GetFirst(string name);
	}

	public interface IRoseParameterCollection
	{
		short Count { get; }
		IRoseParameter GetAt(short index);
		IRoseParameter GetFirst(string name);
	}

	public interface IRoseAssociationCollection
	{
		short Count { get; }
		IRoseAssociation GetAt(short index);
		IRoseAssociation GetFirst(string name);
		IRoseAssociation GetWithUniqueID(string id);
	}

	public interface IRoseRoleCollection
	{
		short Count { get; }
		IRoseRole GetAt(short index);
	}

	public interface IRoseInheritRelationCollection
	{
		short Count { get; }
		IRoseInheritRelation GetAt(short index);
		IRoseInheritRelation GetFirst(string name);
	}

	public interface IRoseClassDependencyCollection
	{
		short Count { get; }
		IRoseClassDependency GetAt(short index);
		IRoseClassDependency GetFirst(string name);
	}

	public interface IRoseModuleDependencyCollection
	{
		short Count { get; }
		IRoseModuleDependency GetAt(short index);
	}

	public interface IRoseAddInCollection
	{
		short Count { get; }
		IRoseAddIn GetAt(short index);
	}

	public interface IRoseStringCollection
	{
		short Count { get; }
		string GetAt(short index);
	}
}
