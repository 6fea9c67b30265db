/*
 * Adapts a native Rose class to the IRTEClass interface. Every member reads or changes that class
 * through the RoseClass cast of the base item's RoseElement. Collections come back as arrays from
 * DublinUtility.collectionToArray, and single native objects are wrapped by the base's create
 * helpers. Incoming IRTE wrappers are turned back into native objects through their PlatformObject
 * before they are passed to Rose. A static counter, shared by every instance, supplies default
 * names for attributes added with an empty name.
 */
namespace com.rational.rose.rte.common.uml.dublin
{
	using System;
	using System.Text;
	
	internal class DublinClass : DublinItem, com.rational.rose.rte.common.uml.interfaces.IRTEClass
	{
		/// <summary>
		/// Suffix for the next default attribute name. It is static, so it counts across all
		/// classes for the life of the process, and only NewAttributeDefaultName advances it.
		/// </summary>
		private static int m_newAttributeNumber = 1;
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEClass[] AllNestedClasses
		{
			get
			{				
				return DublinUtility.collectionToArray(RoseClass.GetAllNestedClasses());
			}
		}
		
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEClass ParentClass
		{
			get
			{				
				return createClass(RoseClass.ParentClass);
			}
		}
		
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEPackage ParentPackage
		{
			get
			{				
				return createPackage(RoseClass.ParentCategory);
			}
		}
		
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEComponent AssignedComponent
		{
			get
			{
				Interop.Rational.RationalRose.IRoseModuleCollection componentList = RoseClass.GetAssignedModules();
				// Rose collections start at 1, so GetAt(1) is the first assigned component; any
				// further assignments are not reached here.
				return createComponent(componentList.GetAt((short)1));
			}
			
		}
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEComponent[] AssignedComponents
		{
			get
			{
				return DublinUtility.collectionToArray(RoseClass.GetAssignedModules());
			}
		}
		
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEAttribute[] Attributes
		{
			get
			{
				return DublinUtility.collectionToArray(RoseClass.Attributes);
			}
		}

		
		/// <summary>
		/// Provides the name for a new attribute.
		/// </summary>
		public static string NewAttributeDefaultName
		{
			get
			{
				StringBuilder newName = new StringBuilder( "name" );
				// The counter starts at 1 and is appended only above 1, so reads give "name", then
				// "name2", then "name3". Every read advances the counter, even when the caller
				// throws the name away.
				if ( m_newAttributeNumber > 1 )
					newName.Append( m_newAttributeNumber );
				m_newAttributeNumber++;

				return newName.ToString();
			}
		}

		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEOperation[] Operations
		{
			get
			{
				return DublinUtility.collectionToArray(RoseClass.Operations);
			}
		}

		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEAssociation[] Associations
		{
			get
			{
				return DublinUtility.collectionToArray(RoseClass.GetAssociations());
			}
		}
		
		public virtual System.String QualifiedName
		{
			get
			{
				return RoseClass.GetQualifiedName();
			}
			
		}

		public virtual com.rational.rose.rte.common.uml.interfaces.IRTERole[] Roles
		{
			get
			{
				return DublinUtility.collectionToArray(RoseClass.GetRoles());
			}
			
		}

		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEGeneralization[] Generalizations
		{
			get
			{
				return DublinUtility.collectionToArray(RoseClass.GetInheritRelations());
			}
		}
				
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEDependency[] Dependencies
		{
			get
			{
				return DublinUtility.collectionToArray(RoseClass.GetClassDependencies());
			}
		}
	
		public virtual Boolean Persistent
		{
			get
			{
				return RoseClass.Persistence;
			}
			set
			{
				RoseClass.Persistence = value;
			}
		}
		
		public virtual string AssignedLanguage
		{
			get
			{
				return RoseClass.GetAssignedLanguage();
			}
		}
		
		private Interop.Rational.RationalRose.IRoseClass RoseClass
		{
			get
			{
				// The only constructor hands the base an IRoseClass, so casting RoseElement back
				// here holds for every member that goes through this property.
				return (Interop.Rational.RationalRose.IRoseClass) RoseElement;
			}
		}
		
		internal DublinClass(Interop.Rational.RationalRose.IRoseClass roseClass) : base((Interop.Rational.RationalRose.IRoseItem) roseClass)
		{
		}
		
		public virtual void  addComponent(com.rational.rose.rte.common.uml.interfaces.IRTEComponent component)
		{
			// The component's native module is cast to the concrete RoseModule type that
			// AddAssignedModule takes.
			RoseClass.AddAssignedModule((Interop.Rational.RationalRose.RoseModule) DublinComponent.getNativeObject(component));
		}
		
		private static int m_newNestedClassNumber = 1;
		
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEClass addNestedClass(System.String className)
		{
			// The name is passed as given; no check against doesNestedClassNameExist is made
			// first.
			return createClass(RoseClass.AddNestedClass(className));
		}
				
		public virtual System.Boolean doesNestedClassNameExist(System.String name)
		{
			Interop.Rational.RationalRose.IRoseClassCollection nestedClasses = RoseClass.GetAllNestedClasses();
			// Compares upper-cased names, so "Foo" and "FOO" count as the same. The index runs
			// from 0, but GetAt takes i + 1 because Rose collections start at 1.
			for (short i = 0; i < nestedClasses.Count; i++)
			{
				if (nestedClasses.GetAt((short)(i + 1)).Name.ToUpper().Equals(name.ToUpper()))
				{
					return true;
				}
			}
			return false;
		}
		
		public virtual System.Boolean doesNestedAttributeNameExist(System.String name)
		{
			Interop.Rational.RationalRose.IRoseAttributeCollection attributes = RoseClass.Attributes;
			// Same case-insensitive scan as doesNestedClassNameExist, run over this class's own
			// attributes.
			for (short i = 0; i < attributes.Count; i++)
			{
				if (attributes.GetAt((short)(i + 1)).Name.ToUpper().Equals(name.ToUpper()))
				{
					return true;
				}
			}
			return false;
		}
		
		public virtual void  removeClass(com.rational.rose.rte.common.uml.interfaces.IRTEClass rteClass)
		{
			// The class to remove is matched by its native object, cast to the concrete RoseClass
			// that DeleteNestedClass takes.
			RoseClass.DeleteNestedClass((Interop.Rational.RationalRose.RoseClass) getNativeObject(rteClass));
		}

		public virtual void  removeAllComponents()
		{
			Interop.Rational.RationalRose.IRoseModuleCollection components = RoseClass.GetAssignedModules();
			for (sbyte i = 1; i <= components.Count; i++)
			{
				RoseClass.RemoveAssignedModule(components.GetAt((short)i));
			}
		}
		
		public virtual System.Boolean IsNestedClass()
		{
			return RoseClass.IsNestedClass();
		}
		
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEAttribute getAttribute(System.String attributeName)
		{
			// GetFirst returns the earliest attribute with that name, so when names repeat only
			// that one is reached.
			return createAttribute(RoseClass.Attributes.GetFirst(attributeName));
		}

		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEAttribute getAttributeWithUniqueId(System.String uniqueId)
		{
			// Looks the attribute up by its Rose unique id, not by name.
			return createAttribute(RoseClass.Attributes.GetWithUniqueID(uniqueId));
		}

		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEAttribute addAttribute(System.String attributeName)
		{
			// An empty name takes the next default, for example "name" for the first such call and
			// "name2" for the second. A null name throws on CompareTo. Type and initial value are
			// passed as empty strings.
			if (attributeName.CompareTo("") == 0)
			{
				attributeName = NewAttributeDefaultName;
			}
			return createAttribute(RoseClass.AddAttribute(attributeName, "", ""));
		}
		
		public virtual System.Boolean removeAttribute(System.String attributeName)
		{
			Interop.Rational.RationalRose.IRoseAttribute attribute = RoseClass.Attributes.GetFirst(attributeName);
			if (attribute != null)
			{
				RoseClass.DeleteAttribute((Interop.Rational.RationalRose.RoseAttribute) attribute);
			}
			// Reports whether an attribute of that name was found; what DeleteAttribute returns is
			// not consulted. With duplicate names, only the first is deleted.
			return !(attribute == null);
		}
		
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEOperation getOperation(System.String OperationName)
		{
			return createOperation(RoseClass.Operations.GetFirst(OperationName));
		}
		
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEOperation addOperation(System.String OperationName)
		{
			// The operation is added with an empty return type.
			return createOperation(RoseClass.AddOperation(OperationName, ""));
		}
		
		public virtual System.Boolean removeOperation(System.String OperationName)
		{
			Interop.Rational.RationalRose.IRoseOperation operation = RoseClass.Operations.GetFirst(OperationName);
			if (operation != null)
			{
				RoseClass.DeleteOperation((Interop.Rational.RationalRose.RoseOperation) operation);
			}
			// As in removeAttribute, the result reports only whether a match was found, and only
			// the first match is deleted.
			return !(operation == null);
		}
		
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEAssociation getAssociation(System.String associationName)
		{
			return createAssociation(RoseClass.GetAssociations().GetFirst(associationName));
		}
		
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEAssociation addAssociation(System.String supplierType)
		{
			// The association is added with an empty name; supplierType names the class at the
			// other end.
			return createAssociation(RoseClass.AddAssociation("", supplierType));
		}
		
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEAssociation addAssociation(com.rational.rose.rte.common.uml.interfaces.IRTEClass associatedClass)
		{
			// Passes the qualified name, so the supplier is named by its full path rather than by
			// a short name.
			return addAssociation(associatedClass.QualifiedName);
		}
		
		public virtual System.Boolean removeAssociation(System.String associationId)
		{
			// Found by unique id, unlike getAssociation, which takes a name.
			Interop.Rational.RationalRose.IRoseAssociation association = RoseClass.GetAssociations().GetWithUniqueID(associationId);
			return RoseClass.DeleteAssociation((Interop.Rational.RationalRose.RoseAssociation) association);
		}

		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEAssociation addAggregation(System.String supplierType)
		{
			com.rational.rose.rte.common.uml.interfaces.IRTEAssociation a = createAssociation(RoseClass.AddAssociation("", supplierType));
			// Role A can be marked aggregate only after the association exists, so the plain
			// association is created first and then changed.
			a.RoleA.Aggregate = true;
			return a;
		}
		
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEAssociation addAggregation(com.rational.rose.rte.common.uml.interfaces.IRTEClass associatedClass)
		{
			com.rational.rose.rte.common.uml.interfaces.IRTEAssociation result = addAggregation(associatedClass.QualifiedName);
			return result;
		}
		
		public virtual System.Boolean removeAggregation(System.String associationId)
		{
			// Same steps as removeAssociation: an aggregation is an association with an aggregate
			// role, so it is looked up by unique id and deleted the same way.
			Interop.Rational.RationalRose.IRoseAssociation association = RoseClass.GetAssociations().GetWithUniqueID(associationId);
			return RoseClass.DeleteAssociation((Interop.Rational.RationalRose.RoseAssociation) association);
		}
		
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEGeneralization getGeneralization(System.String generalizationName)
		{
			return createGeneralization(RoseClass.GetInheritRelations().GetFirst(generalizationName));
		}
		
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEGeneralization addGeneralization(System.String parentClass)
		{
			// The inheritance relation is added with an empty name; parentClass names the class to
			// inherit from.
			return createGeneralization(RoseClass.AddInheritRel("", parentClass));
		}
		
		public virtual System.Boolean removeGeneralization(com.rational.rose.rte.common.uml.interfaces.IRTEGeneralization generalization)
		{
			// The wrapper is unwrapped through DublinGeneralization.getNativeObject and cast to
			// the concrete type that DeleteInheritRel takes.
			return RoseClass.DeleteInheritRel((Interop.Rational.RationalRose.RoseInheritRelation) DublinGeneralization.getNativeObject(generalization));
		}
		
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEDependency getDependency(System.String dependencyName)
		{
			return new DublinDependency(RoseClass.GetClassDependencies().GetFirst(dependencyName));
		}
		
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEDependency addDependency(com.rational.rose.rte.common.uml.interfaces.IRTEClass supplierClass)
		{
			return addDependency(supplierClass.QualifiedName);
		}
		
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEDependency addDependency(System.String supplierClass)
		{
			return new DublinDependency(RoseClass.AddClassDependency("", supplierClass));
		}
		
		public virtual System.Boolean removeDependency(com.rational.rose.rte.common.uml.interfaces.IRTEDependency dependency)
		{
			return RoseClass.DeleteClassDependency((Interop.Rational.RationalRose.RoseClassDependency) dependency.PlatformObject);
		}
		
		internal static Interop.Rational.RationalRose.IRoseClass getNativeObject(com.rational.rose.rte.common.uml.interfaces.IRTEClass umlClass)
		{
			// Yields the native class behind any IRTEClass whose PlatformObject is one;
			// removeClass uses it for the same unwrapping.
			return (Interop.Rational.RationalRose.IRoseClass) umlClass.PlatformObject;
		}
		
	}
}
