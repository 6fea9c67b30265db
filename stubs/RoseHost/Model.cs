// Stand-in: a plain in-memory stand-in for the host's COM interop, written from the add-in's calls.
// The model: categories, classes, attributes, operations, parameters, associations and roles,
// inherit relations, class dependencies, subsystems, modules and their dependencies, each with a stereotype,
// documentation and tool properties. Qualified names start with the root view
// ("Logical View::a::B", "Component View::s::m"). Collections handed out are snapshots.
using System.Collections.Generic;
using System.Linq;

namespace Interop.Rational.RationalRose
{
	public abstract class RoseItemClass : RoseItem
	{
		private static int s_LastId;
		private readonly string m_Id;
		private readonly Dictionary<string, string> m_Properties = new Dictionary<string, string>();
		private readonly List<string> m_ToolNames = new List<string>();
		internal readonly RoseModelClass m_Model;

		internal RoseItemClass(RoseModelClass model, string name)
		{
			m_Model = model ?? (RoseModelClass) this;
			m_Id = (++s_LastId).ToString("X12");
			Name = name;
			Stereotype = "";
			Documentation = "";
		}

		public string Name { get; set; }
		public string Stereotype { get; set; }
		public string Documentation { get; set; }
		public IRoseModel Model { get { return m_Model; } }
		public IRoseApplication Application { get { return m_Model.m_Application; } }

		public string GetUniqueID()
		{
			return m_Id;
		}

		/// <summary>An unset property reads as "".</summary>
		public string GetPropertyValue(string toolName, string propName)
		{
			string value;
			return m_Properties.TryGetValue(toolName + "\n" + propName, out value) ? value : "";
		}

		public bool OverrideProperty(string toolName, string propName, string value)
		{
			if (!m_ToolNames.Contains(toolName))
				m_ToolNames.Add(toolName);
			m_Properties[toolName + "\n" + propName] = value;
			return true;
		}

		/// <summary>The properties set for a tool, as the host's specification dialog lists them.</summary>
		public IEnumerable<KeyValuePair<string, string>> Properties(string toolName)
		{
			return m_Properties.Where(p => p.Key.StartsWith(toolName + "\n")).Select(p => new KeyValuePair<string, string>(p.Key.Substring(toolName.Length + 1), p.Value));
		}

		/// <summary>The tools this item has properties for.</summary>
		public IRoseStringCollection GetToolNames()
		{
			return new StringCollection(m_ToolNames);
		}

		public abstract string IdentifyClass();

		/// <summary>The items this one owns.</summary>
		internal virtual IEnumerable<RoseItemClass> Children
		{
			get { return Enumerable.Empty<RoseItemClass>(); }
		}

		internal IEnumerable<RoseItemClass> Descendants()
		{
			foreach (RoseItemClass child in Children.ToList())
			{
				yield return child;
				foreach (RoseItemClass item in child.Descendants())
					yield return item;
			}
		}
	}

	public class RoseModelClass : RoseItemClass, IRoseModel
	{
		internal readonly RoseApplicationClass m_Application;
		private readonly RoseCategoryClass m_LogicalView;
		private readonly RoseCategoryClass m_UseCaseView;
		private readonly RoseSubsystemClass m_ComponentView;

		/// <summary>The items selected in the browser, in selection order; the host's user (the example
		/// or a test) sets it.</summary>
		public readonly List<IRoseItem> Selection = new List<IRoseItem>();

		internal RoseModelClass(RoseApplicationClass application) : base(null, "")
		{
			m_Application = application;
			DefaultLanguage = "";
			m_LogicalView = new RoseCategoryClass(this, null, "Logical View");
			m_UseCaseView = new RoseCategoryClass(this, null, "Use Case View");
			m_ComponentView = new RoseSubsystemClass(this, null, "Component View");
		}

		public string DefaultLanguage { get; set; }
		public IRoseCategory RootCategory { get { return m_LogicalView; } }
		public IRoseCategory RootUseCaseCategory { get { return m_UseCaseView; } }
		public IRoseSubsystem RootSubsystem { get { return m_ComponentView; } }

		internal override IEnumerable<RoseItemClass> Children
		{
			get { return new RoseItemClass[] { m_LogicalView, m_UseCaseView, m_ComponentView }; }
		}

		public IRoseCategoryCollection GetAllCategories()
		{
			return new CategoryCollection(Descendants().OfType<IRoseCategory>());
		}

		public IRoseSubsystemCollection GetAllSubsystems()
		{
			return new SubsystemCollection(Descendants().OfType<IRoseSubsystem>());
		}

		public IRoseModuleCollection GetAllModules()
		{
			return new ModuleCollection(Descendants().OfType<IRoseModule>());
		}

		public IRoseItemCollection GetSelectedItems()
		{
			return new ItemCollection(Selection);
		}

		public IRoseCategoryCollection GetSelectedCategories()
		{
			return new CategoryCollection(Selection.OfType<IRoseCategory>());
		}

		public IRoseSubsystemCollection GetSelectedSubsystems()
		{
			return new SubsystemCollection(Selection.OfType<IRoseSubsystem>());
		}

		public IRoseItem FindItemWithID(string id)
		{
			return Descendants().FirstOrDefault(item => item.GetUniqueID() == id);
		}

		public override string IdentifyClass()
		{
			return "Model";
		}

		/// <summary>The class with this qualified name, else the first with this simple name, else null.</summary>
		internal RoseClassClass FindClass(string name)
		{
			List<RoseClassClass> classes = Descendants().OfType<RoseClassClass>().ToList();
			return classes.FirstOrDefault(c => c.GetQualifiedName() == name) ?? classes.FirstOrDefault(c => c.Name == name);
		}
	}

	public class RoseCategoryClass : RoseItemClass, RoseCategory
	{
		private readonly RoseCategoryClass m_Parent;
		private readonly List<RoseCategoryClass> m_Categories = new List<RoseCategoryClass>();
		private readonly List<RoseClassClass> m_Classes = new List<RoseClassClass>();
		internal readonly List<RoseAssociationClass> m_Associations = new List<RoseAssociationClass>();

		internal RoseCategoryClass(RoseModelClass model, RoseCategoryClass parent, string name) : base(model, name)
		{
			m_Parent = parent;
		}

		public IRoseCategory ParentCategory { get { return m_Parent; } }
		public IRoseCategoryCollection Categories { get { return new CategoryCollection(m_Categories); } }
		public IRoseClassCollection Classes { get { return new ClassCollection(m_Classes); } }
		public IRoseAssociationCollection Associations { get { return new AssociationCollection(m_Associations); } }

		internal override IEnumerable<RoseItemClass> Children
		{
			get { return m_Categories.Concat<RoseItemClass>(m_Classes).Concat(m_Associations); }
		}

		/// <summary>Every class below this category, in sub-categories and nested ones too.</summary>
		public IRoseClassCollection GetAllClasses()
		{
			return new ClassCollection(Descendants().OfType<IRoseClass>());
		}

		/// <summary>Every category below this one.</summary>
		public IRoseCategoryCollection GetAllCategories()
		{
			return new CategoryCollection(Descendants().OfType<IRoseCategory>());
		}

		public string GetQualifiedName()
		{
			return m_Parent == null ? Name : m_Parent.GetQualifiedName() + "::" + Name;
		}

		/// <summary>
		/// These four answers are fixed in this stub: every category reads as not controlled,
		/// loaded, not locked and modifiable. Rose itself reports the actual state of the
		/// category's controlled unit.
		/// </summary>
		public bool IsControlled() { return false; }
		public bool IsLoaded() { return true; }
		public bool IsLocked() { return false; }
		public bool IsModifiable() { return true; }

		public IRoseClass AddClass(string name)
		{
			RoseClassClass newClass = new RoseClassClass(m_Model, this, null, name);
			m_Classes.Add(newClass);
			return newClass;
		}

		public IRoseCategory AddCategory(string name)
		{
			RoseCategoryClass category = new RoseCategoryClass(m_Model, this, name);
			m_Categories.Add(category);
			return category;
		}

		public bool DeleteClass(IRoseClass theClass)
		{
			return m_Classes.Remove(theClass as RoseClassClass);
		}

		public bool DeleteCategory(IRoseCategory theCategory)
		{
			return m_Categories.Remove(theCategory as RoseCategoryClass);
		}

		public override string IdentifyClass()
		{
			return "Category";
		}
	}

	public class RoseClassClass : RoseItemClass, RoseClass
	{
		private readonly RoseCategoryClass m_Category;
		private readonly RoseClassClass m_OuterClass;
		private readonly List<RoseClassClass> m_NestedClasses = new List<RoseClassClass>();
		private readonly List<RoseAttributeClass> m_Attributes = new List<RoseAttributeClass>();
		private readonly List<RoseOperationClass> m_Operations = new List<RoseOperationClass>();
		private readonly List<RoseInheritRelationClass> m_InheritRelations = new List<RoseInheritRelationClass>();
		private readonly List<RoseClassDependencyClass> m_Dependencies = new List<RoseClassDependencyClass>();
		private readonly List<RoseModuleClass> m_Modules = new List<RoseModuleClass>();

		internal RoseClassClass(RoseModelClass model, RoseCategoryClass category, RoseClassClass outerClass, string name) : base(model, name)
		{
			m_Category = category;
			m_OuterClass = outerClass;
		}

		public IRoseClass ParentClass { get { return m_OuterClass; } }
		public IRoseCategory ParentCategory { get { return m_Category; } }
		public IRoseAttributeCollection Attributes { get { return new AttributeCollection(m_Attributes); } }
		public IRoseOperationCollection Operations { get { return new OperationCollection(m_Operations); } }
		public bool Persistence { get; set; }

		internal override IEnumerable<RoseItemClass> Children
		{
			get { return m_NestedClasses.Concat<RoseItemClass>(m_Attributes).Concat(m_Operations).Concat(m_InheritRelations).Concat(m_Dependencies); }
		}

		public string GetQualifiedName()
		{
			return (m_OuterClass != null ? m_OuterClass.GetQualifiedName() : m_Category.GetQualifiedName()) + "::" + Name;
		}

		/// <summary>The language of the first assigned module, else the model's default language.</summary>
		public string GetAssignedLanguage()
		{
			return m_Modules.Count > 0 ? m_Modules[0].AssignedLanguage : m_Model.DefaultLanguage;
		}

		public bool IsNestedClass()
		{
			return m_OuterClass != null;
		}

		public IRoseClassCollection GetAllNestedClasses()
		{
			return new ClassCollection(Descendants().OfType<IRoseClass>());
		}

		public IRoseClass AddNestedClass(string name)
		{
			RoseClassClass nested = new RoseClassClass(m_Model, m_Category, this, name);
			m_NestedClasses.Add(nested);
			return nested;
		}

		public bool DeleteNestedClass(IRoseClass theClass)
		{
			return m_NestedClasses.Remove(theClass as RoseClassClass);
		}

		public IRoseModuleCollection GetAssignedModules()
		{
			return new ModuleCollection(m_Modules);
		}

		internal bool IsAssignedTo(RoseModuleClass module)
		{
			return m_Modules.Contains(module);
		}

		public void AddAssignedModule(IRoseModule theModule)
		{
			RoseModuleClass module = (RoseModuleClass) theModule;
			if (!m_Modules.Contains(module))
				m_Modules.Add(module);
		}

		public bool RemoveAssignedModule(IRoseModule theModule)
		{
			return m_Modules.Remove(theModule as RoseModuleClass);
		}

		public IRoseAttribute AddAttribute(string name, string type, string initValue)
		{
			RoseAttributeClass attribute = new RoseAttributeClass(m_Model, this, name, type);
			attribute.InitValue = initValue;
			m_Attributes.Add(attribute);
			return attribute;
		}

		public bool DeleteAttribute(IRoseAttribute theAttribute)
		{
			return m_Attributes.Remove(theAttribute as RoseAttributeClass);
		}

		public IRoseOperation AddOperation(string name, string returnType)
		{
			RoseOperationClass operation = new RoseOperationClass(m_Model, this, name, returnType);
			m_Operations.Add(operation);
			return operation;
		}

		public bool DeleteOperation(IRoseOperation theOperation)
		{
			return m_Operations.Remove(theOperation as RoseOperationClass);
		}

		/// <summary>The associations one of whose ends is this class.</summary>
		public IRoseAssociationCollection GetAssociations()
		{
			return new AssociationCollection(m_Model.Descendants().OfType<RoseAssociationClass>()
				.Where(a => a.Role1.GetSupplier() == this || a.Role2.GetSupplier() == this));
		}

		/// <summary>The new association lies in this class's category; its supplier is looked up by
		/// qualified or simple name (null if there is no such class).</summary>
		public IRoseAssociation AddAssociation(string supplierRoleName, string supplierRoleType)
		{
			RoseAssociationClass association = new RoseAssociationClass(m_Model, m_Category, m_Model.FindClass(supplierRoleType), supplierRoleName, this);
			m_Category.m_Associations.Add(association);
			return association;
		}

		public bool DeleteAssociation(IRoseAssociation theAssociation)
		{
			RoseAssociationClass association = theAssociation as RoseAssociationClass;
			return association != null && association.m_Category.m_Associations.Remove(association);
		}

		/// <summary>The association ends on this class.</summary>
		public IRoseRoleCollection GetRoles()
		{
			return new RoleCollection(m_Model.Descendants().OfType<IRoseRole>().Where(r => r.GetSupplier() == this));
		}

		public IRoseInheritRelationCollection GetInheritRelations()
		{
			return new InheritRelationCollection(m_InheritRelations);
		}

		public IRoseInheritRelation AddInheritRel(string name, string parentClassName)
		{
			RoseInheritRelationClass relation = new RoseInheritRelationClass(m_Model, name, this, m_Model.FindClass(parentClassName));
			m_InheritRelations.Add(relation);
			return relation;
		}

		public bool DeleteInheritRel(IRoseInheritRelation theRelation)
		{
			return m_InheritRelations.Remove(theRelation as RoseInheritRelationClass);
		}

		public IRoseClassDependencyCollection GetClassDependencies()
		{
			return new ClassDependencyCollection(m_Dependencies);
		}

		public IRoseClassDependency AddClassDependency(string name, string supplierClassName)
		{
			RoseClassDependencyClass dependency = new RoseClassDependencyClass(m_Model, name, this, m_Model.FindClass(supplierClassName));
			m_Dependencies.Add(dependency);
			return dependency;
		}

		public bool DeleteClassDependency(IRoseClassDependency theDependency)
		{
			return m_Dependencies.Remove(theDependency as RoseClassDependencyClass);
		}

		public override string IdentifyClass()
		{
			return "Class";
		}
	}

	public class RoseRichTypeClass : IRoseRichType
	{
		internal RoseRichTypeClass(string name)
		{
			Name = name;
		}

		public string Name { get; set; }
	}

	public class RoseAttributeClass : RoseItemClass, RoseAttribute
	{
		private readonly RoseClassClass m_Class;
		private readonly RoseRichTypeClass m_ExportControl = new RoseRichTypeClass("PublicAccess");

		/// <summary>theClass is null for a role's key.</summary>
		internal RoseAttributeClass(RoseModelClass model, RoseClassClass theClass, string name, string type) : base(model, name)
		{
			m_Class = theClass;
			Type = type;
			InitValue = "";
		}

		public IRoseClass ParentClass { get { return m_Class; } }
		public string Type { get; set; }
		public string InitValue { get; set; }
		public bool Derived { get; set; }
		public IRoseRichType ExportControl { get { return m_ExportControl; } }

		public override string IdentifyClass()
		{
			return "Attribute";
		}
	}

	public class RoseOperationClass : RoseItemClass, RoseOperation
	{
		private readonly RoseClassClass m_Class;
		private readonly RoseRichTypeClass m_ExportControl = new RoseRichTypeClass("PublicAccess");
		private readonly List<RoseParameterClass> m_Parameters = new List<RoseParameterClass>();

		internal RoseOperationClass(RoseModelClass model, RoseClassClass theClass, string name, string returnType) : base(model, name)
		{
			m_Class = theClass;
			ReturnType = returnType;
			Semantics = "";
		}

		public IRoseClass ParentClass { get { return m_Class; } }
		public string ReturnType { get; set; }
		public string Semantics { get; set; }
		public IRoseRichType ExportControl { get { return m_ExportControl; } }
		public IRoseParameterCollection Parameters { get { return new ParameterCollection(m_Parameters); } }

		internal override IEnumerable<RoseItemClass> Children
		{
			get { return m_Parameters; }
		}

		/// <summary>Inserts the parameter at the 1-based position, or appends it when the position is
		/// past the end.</summary>
		public IRoseParameter AddParameter(string name, string type, string initValue, short position)
		{
			RoseParameterClass parameter = new RoseParameterClass(m_Model, name, type, initValue);
			m_Parameters.Insert(System.Math.Max(0, System.Math.Min(position - 1, m_Parameters.Count)), parameter);
			return parameter;
		}

		public bool DeleteParameter(IRoseParameter theParameter)
		{
			return m_Parameters.Remove(theParameter as RoseParameterClass);
		}

		public void RemoveAllParameters()
		{
			m_Parameters.Clear();
		}

		public override string IdentifyClass()
		{
			return "Operation";
		}
	}

	public class RoseParameterClass : RoseItemClass, RoseParameter
	{
		internal RoseParameterClass(RoseModelClass model, string name, string type, string initValue) : base(model, name)
		{
			Type = type;
			InitValue = initValue;
		}

		public string Type { get; set; }
		public string InitValue { get; set; }
		public bool Const { get; set; }

		public override string IdentifyClass()
		{
			return "Parameter";
		}
	}

	public class RoseAssociationClass : RoseItemClass, RoseAssociation
	{
		internal readonly RoseCategoryClass m_Category;
		private readonly RoseRoleClass m_Role1;
		private readonly RoseRoleClass m_Role2;
		private RoseClassClass m_LinkClass;

		/// <summary>Role1 is the supplier end, navigable from the client; Role2 the client end.</summary>
		internal RoseAssociationClass(RoseModelClass model, RoseCategoryClass category, RoseClassClass supplier, string supplierRoleName, RoseClassClass client) : base(model, "")
		{
			m_Category = category;
			m_Role1 = new RoseRoleClass(model, this, supplierRoleName, supplier);
			m_Role1.Navigable = true;
			m_Role2 = new RoseRoleClass(model, this, "", client);
		}

		public IRoseRole Role1 { get { return m_Role1; } }
		public IRoseRole Role2 { get { return m_Role2; } }
		public IRoseClass LinkClass { get { return m_LinkClass; } }

		internal override IEnumerable<RoseItemClass> Children
		{
			get { return new RoseItemClass[] { m_Role1, m_Role2 }; }
		}

		/// <summary>An empty or null name removes the link class.</summary>
		public void SetLinkClassName(string name)
		{
			m_LinkClass = string.IsNullOrEmpty(name) ? null : m_Model.FindClass(name);
		}

		public override string IdentifyClass()
		{
			return "Association";
		}
	}

	public class RoseRoleClass : RoseItemClass, IRoseRole
	{
		private readonly RoseAssociationClass m_Association;
		private readonly RoseClassClass m_Supplier;
		private readonly RoseRichTypeClass m_Containment = new RoseRichTypeClass("");
		private readonly List<RoseAttributeClass> m_Keys = new List<RoseAttributeClass>();

		internal RoseRoleClass(RoseModelClass model, RoseAssociationClass association, string name, RoseClassClass supplier) : base(model, name)
		{
			m_Association = association;
			m_Supplier = supplier;
			Cardinality = "";
		}

		public IRoseAssociation Association { get { return m_Association; } }
		public string Cardinality { get; set; }
		public bool Aggregate { get; set; }
		public bool Navigable { get; set; }
		public IRoseRichType Containment { get { return m_Containment; } }
		public IRoseAttributeCollection Keys { get { return new AttributeCollection(m_Keys); } }

		internal override IEnumerable<RoseItemClass> Children
		{
			get { return m_Keys; }
		}

		public IRoseAttribute AddKey(string name, string type)
		{
			RoseAttributeClass key = new RoseAttributeClass(m_Model, null, name, type);
			m_Keys.Add(key);
			return key;
		}

		public bool DeleteKey(IRoseAttribute theKey)
		{
			return m_Keys.Remove(theKey as RoseAttributeClass);
		}

		/// <summary>The class at this end.</summary>
		public IRoseItem GetSupplier()
		{
			return m_Supplier;
		}

		public override string IdentifyClass()
		{
			return "Role";
		}
	}

	public class RoseInheritRelationClass : RoseItemClass, RoseInheritRelation
	{
		private readonly RoseClassClass m_Context;
		private readonly RoseClassClass m_Supplier;

		internal RoseInheritRelationClass(RoseModelClass model, string name, RoseClassClass context, RoseClassClass supplier) : base(model, name)
		{
			m_Context = context;
			m_Supplier = supplier;
		}

		public IRoseClass GetContextClass() { return m_Context; }
		public IRoseClass GetSupplierClass() { return m_Supplier; }

		public override string IdentifyClass()
		{
			return "InheritRelation";
		}
	}

	public class RoseClassDependencyClass : RoseItemClass, RoseClassDependency
	{
		private readonly RoseClassClass m_Context;
		private readonly RoseClassClass m_Supplier;

		internal RoseClassDependencyClass(RoseModelClass model, string name, RoseClassClass context, RoseClassClass supplier) : base(model, name)
		{
			m_Context = context;
			m_Supplier = supplier;
		}

		public IRoseClass GetContextClass() { return m_Context; }
		public IRoseClass GetSupplierClass() { return m_Supplier; }

		public override string IdentifyClass()
		{
			return "ClassDependency";
		}
	}

	public class RoseSubsystemClass : RoseItemClass, IRoseSubsystem
	{
		private readonly RoseSubsystemClass m_Parent;
		private readonly List<RoseSubsystemClass> m_Subsystems = new List<RoseSubsystemClass>();
		private readonly List<RoseModuleClass> m_Modules = new List<RoseModuleClass>();

		internal RoseSubsystemClass(RoseModelClass model, RoseSubsystemClass parent, string name) : base(model, name)
		{
			m_Parent = parent;
		}

		public IRoseSubsystemCollection Subsystems { get { return new SubsystemCollection(m_Subsystems); } }
		public IRoseModuleCollection Modules { get { return new ModuleCollection(m_Modules); } }

		internal override IEnumerable<RoseItemClass> Children
		{
			get { return m_Subsystems.Concat<RoseItemClass>(m_Modules); }
		}

		internal string GetQualifiedName()
		{
			return m_Parent == null ? Name : m_Parent.GetQualifiedName() + "::" + Name;
		}

		public IRoseSubsystem AddSubsystem(string name)
		{
			RoseSubsystemClass subsystem = new RoseSubsystemClass(m_Model, this, name);
			m_Subsystems.Add(subsystem);
			return subsystem;
		}

		public IRoseModule AddModule(string name)
		{
			RoseModuleClass module = new RoseModuleClass(m_Model, this, name);
			m_Modules.Add(module);
			return module;
		}

		public bool DeleteModule(IRoseModule theModule)
		{
			return m_Modules.Remove(theModule as RoseModuleClass);
		}

		public override string IdentifyClass()
		{
			return "Subsystem";
		}
	}

	public class RoseModuleClass : RoseItemClass, RoseModule
	{
		private readonly RoseSubsystemClass m_Subsystem;
		private readonly List<RoseModuleDependencyClass> m_Dependencies = new List<RoseModuleDependencyClass>();

		internal RoseModuleClass(RoseModelClass model, RoseSubsystemClass subsystem, string name) : base(model, name)
		{
			m_Subsystem = subsystem;
			AssignedLanguage = "";
		}

		public string AssignedLanguage { get; set; }

		public IRoseSubsystem ParentSubsystem { get { return m_Subsystem; } }

		/// <summary>The classes assigned to this module.</summary>
		public IRoseClassCollection GetAssignedClasses()
		{
			return new ClassCollection(m_Model.Descendants().OfType<RoseClassClass>().Where(c => c.IsAssignedTo(this)));
		}

		public string GetQualifiedName()
		{
			return m_Subsystem.GetQualifiedName() + "::" + Name;
		}

		internal override IEnumerable<RoseItemClass> Children
		{
			get { return m_Dependencies; }
		}

		public IRoseModuleDependencyCollection GetDependencies()
		{
			return new ModuleDependencyCollection(m_Dependencies);
		}

		public IRoseModuleDependency AddDependency(string name)
		{
			RoseModuleDependencyClass dependency = new RoseModuleDependencyClass(m_Model, name, this);
			m_Dependencies.Add(dependency);
			return dependency;
		}

		public override string IdentifyClass()
		{
			return "Module";
		}
	}

	public class RoseModuleDependencyClass : RoseItemClass, IRoseModuleDependency
	{
		private readonly RoseModuleClass m_Client;
		private IRoseItem m_Supplier;

		internal RoseModuleDependencyClass(RoseModelClass model, string name, RoseModuleClass client) : base(model, name)
		{
			m_Client = client;
		}

		public IRoseModule GetClient() { return m_Client; }
		public IRoseItem GetSupplier() { return m_Supplier; }
		public void SetSupplier(IRoseItem supplier) { m_Supplier = supplier; }

		public override string IdentifyClass()
		{
			return "ModuleDependency";
		}
	}
}
