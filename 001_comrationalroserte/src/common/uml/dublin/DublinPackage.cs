/*
 * Wraps a Rose category as a UML package. Queries and lookups go to the native category taken from
 * the base item, and classes, subpackages and components are added, found and removed through it.
 * Components live on a subsystem that DublinUtility pairs with the category, so listing, naming
 * and adding components all pass through that lookup. The getNew...DefaultName methods build an
 * unused name by pairing a name-exists check with a numeric suffix loop.
 */
using System;
using Interop.Rational.RationalRose;

namespace com.rational.rose.rte.common.uml.dublin
{
	using uml = com.rational.rose.rte.common.uml.interfaces;

	/// <summary>
	/// Provides a UML wrapper around the obj instance of a Package object
	/// as exists within the Rational Rose UMLModel. 
	/// </summary>
	public class DublinPackage : DublinItem,
		com.rational.rose.rte.common.uml.interfaces.IRTEPackage
	{
		private static int m_newClassNumber = 1; 

		public virtual bool Controlled
		{
			get { return RoseCategory.IsControlled(); }
		}

		public virtual bool Loaded
		{
			get { return RoseCategory.IsLoaded(); }
		}

		public virtual bool Locked
		{
			get { return RoseCategory.IsLocked(); }
		}

		public virtual bool Modifiable
		{
			get { return RoseCategory.IsModifiable(); }
		}

		public virtual uml.IRTEClass[] Classes
		{
			get { return (uml.IRTEClass[]) DublinUtility.collectionToArray(RoseCategory.GetAllClasses()); }
		}

		public virtual uml.IRTEPackage[] Packages
		{
			get { return (uml.IRTEPackage[])DublinUtility.collectionToArray(RoseCategory.Categories); }
		}

		public virtual string QualifiedName
		{
			get { return RoseCategory.GetQualifiedName(); }
		}

        public virtual uml.IRTEAssociation[] Associations
        {
            get { return (uml.IRTEAssociation[])DublinUtility.collectionToArray(RoseCategory.Associations); }
        }

		private IRoseCategory RoseCategory
		{
			get { return (IRoseCategory)RoseElement; }
		}

        public virtual uml.IRTEPackage ParentPackage
        {
            get { return createPackage(RoseCategory.ParentCategory); }
        }
        /// <summary>
        /// The modules of the subsystem that mirrors this package (DublinUtility); empty when there
        /// is none yet.
        /// </summary>
        public virtual uml.IRTEComponent[] Components
        {
            get
            {
                // Passing false means reading components does not add a subsystem, unlike
                // addComponent, which passes true.
                IRoseSubsystem subsystem = DublinUtility.getSubsystemOfCategory(RoseCategory, false);
                if (subsystem == null)
                {
                    return new uml.IRTEComponent[0];
                }
                return DublinUtility.collectionToArray(subsystem.Modules);
            }
        }

		public DublinPackage(IRoseCategory roseCategory) : base((IRoseItem)roseCategory)
		{
		}

		/// <summary>
		/// Walks the collection that GetAllClasses returns, counting from 1 as the Rose collections
		/// here do. Names are compared without regard to case, so "order" matches an existing
		/// "Order".
		/// </summary>
		public virtual bool doesClassNameExist(string name)
		{
				IRoseClassCollection classes = RoseCategory.GetAllClasses();
				for (short i=0; i<classes.Count; i++)
				{
					IRoseClass aClass = classes.GetAt((short)(i + 1));
					if (aClass.Name.ToUpper().Equals(name.ToUpper()))
					{
						return true;
					}
				}
				return false;
		}

		public virtual bool doesPackageNameExist(string name)
		{
				// Uses GetAllCategories, while getPackage, addPackage and removePackage look only
				// at the direct Categories. A name can therefore exist here yet not be found by
				// getPackage.
				IRoseCategoryCollection categories = RoseCategory.GetAllCategories();
				for (short i=0; i<categories.Count; i++)
				{
					IRoseCategory aCategory = categories.GetAt((short)(i + 1));
					if (aCategory.Name.ToUpper().Equals(name.ToUpper()))
					{
						return true;
					}
				}
				return false;
		}

        public virtual uml.IRTEClass getClass(string className)
        {
            return new DublinClass(RoseCategory.GetAllClasses().GetFirst(className));
        }

        public virtual uml.IRTEClass getClassWithUniqueId(string uniqueId)
        {
            return createClass(RoseCategory.GetAllClasses().GetWithUniqueID(uniqueId));
        }

        public virtual uml.IRTEClass addClass(string className)
        {
            return createClass(RoseCategory.AddClass(className));
        }

        public virtual bool removeClass(string className)
        {
            // Searches only the direct Classes collection, not GetAllClasses as getClass does.
            // Deletes the first match and returns false when there is none.
            IRoseClass rc = RoseCategory.Classes.GetFirst(className);
            if (rc != null)
            {
                RoseCategory.DeleteClass((RoseClass) rc);
            }
            return !(rc == null);
        }

        public virtual bool removeClass(uml.IRTEClass roseClass)
        {
            // Returns false only for a null argument. The wrapper's platform object is cast to the
            // native class type that the delete call needs.
            if (roseClass != null)
            {
                RoseCategory.DeleteClass((RoseClass) roseClass.PlatformObject);
            }
            return !(roseClass == null);
        }

        public virtual uml.IRTEPackage getPackage(string packageName)
        {
            return new DublinPackage(RoseCategory.Categories.GetFirst(packageName));
        }

        public virtual uml.IRTEPackage addPackage(string packageName)
        {
            // FindFirst gives a nonzero position when a direct child has this name. Asking twice
            // for the same name therefore returns the existing package instead of adding a
            // duplicate.
            if (RoseCategory.Categories.FindFirst(packageName) != 0)
            {
                return createPackage(RoseCategory.Categories.GetFirst(packageName));
            }
            return createPackage(RoseCategory.AddCategory(packageName));
        }

        public virtual bool removePackage(string packageName)
        {
            // Deletes the first direct child with this name and returns false when none exists.
            IRoseCategory rc = RoseCategory.Categories.GetFirst(packageName);
            if (rc != null)
            {
                RoseCategory.DeleteCategory((RoseCategory) rc);
            }
            return !(rc == null);
        }

        public virtual uml.IRTEAssociation getAssociationWithUniqueId(string uniqueId) 
		{
			return createAssociation(RoseCategory.Associations.GetWithUniqueID(uniqueId));
		}

        /// <summary>
        /// Adds a module to the subsystem that mirrors this package, adding that subsystem first if
        /// it is missing.
        /// </summary>
        public virtual uml.IRTEComponent addComponent(string componentName)
        {
            return createComponent(DublinUtility.getSubsystemOfCategory(RoseCategory, true).AddModule(componentName));
        }

        /// <summary>
        /// defaultName itself while no class below this package has that name, else defaultName with
        /// the first number from 1 that makes it unused.
        /// </summary>
        public virtual string getNewClassDefaultName(string defaultName)
        {
            string name = defaultName;
            // The bare name is tried first and suffixes start at 1. With "NewClass" and
            // "NewClass1" taken, the loop tries "NewClass", then "NewClass1", and returns
            // "NewClass2".
            for (int suffix = 1; doesClassNameExist(name); suffix++)
            {
                name = defaultName + suffix;
            }
            return name;
        }

        public virtual string getNewPackageDefaultName(string defaultName)
        {
            string name = defaultName;
            // Uses the same scheme as classes, checked against every category that
            // GetAllCategories returns.
            for (int suffix = 1; doesPackageNameExist(name); suffix++)
            {
                name = defaultName + suffix;
            }
            return name;
        }

        public virtual string getNewComponentDefaultName(string defaultName)
        {
            string name = defaultName;
            // When no subsystem mirrors this package, Components is empty, no name exists, and
            // defaultName comes back unchanged.
            for (int suffix = 1; doesComponentNameExist(name); suffix++)
            {
                name = defaultName + suffix;
            }
            return name;
        }

        public virtual bool doesComponentNameExist(string name) 
        {
            // Like the class and package checks, the match ignores case.
            foreach (uml.IRTEComponent component in Components)
            {
                if (component.Name.ToUpper().Equals(name.ToUpper()))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
