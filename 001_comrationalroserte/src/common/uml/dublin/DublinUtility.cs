/*
 * Converts Rose collections into arrays of the matching wrapper objects, maps packages to
 * subsystems and modules to packages by walking qualified names, and unpacks variant values into
 * object arrays. The collectionToArray overloads differ only in element type. The two path helpers
 * split a qualified name on "::" and descend from the model's root one name at a time. When a
 * level is missing they return null, unless getSubsystemOfCategory is asked to create it.
 * getItemsFromVariantWrapper distinguishes a plain object array, a safe array and a single object.
 */
using System;
using com.rational.rose.rte.common.uml.interfaces;
using System.Runtime.InteropServices;

namespace com.rational.rose.rte.common.uml.dublin
{
	internal class DublinUtility
	{     
		/// <summary>
		/// Every overload follows this pattern: it allocates an array of the collection's Count and
		/// wraps each element in a new Dublin object, so each call returns fresh wrappers. An empty
		/// collection yields an empty array.
		/// </summary>
		internal static IRTEComponent[] collectionToArray(Interop.Rational.RationalRose.IRoseModuleCollection collection)
		{
			short count = collection.Count;
			IRTEComponent[] items = new IRTEComponent[count];
			for (short i = 0; i < count; ++i)
			{
				// The collection is read from index 1, so array slot i holds element i + 1; with
				// Count 3 the loop reads GetAt(1), GetAt(2) and GetAt(3) into items[0] through
				// items[2].
				items[i] = new DublinComponent(collection.GetAt((short) (i + 1)));
			}
			return items;
		}
		
		internal static IRTEPackage[] collectionToArray(Interop.Rational.RationalRose.IRoseCategoryCollection collection)
		{
			short count = collection.Count;
			IRTEPackage[] items = new IRTEPackage[count];
			for (short i = 0; i < count; ++i)
			{
				items[i] = new DublinPackage(collection.GetAt((short) (i + 1)));
			}
			return items;
		}
		
		internal static IRTEClass[] collectionToArray(Interop.Rational.RationalRose.IRoseClassCollection collection)
		{
			short count = collection.Count;
			IRTEClass[] items = new IRTEClass[count];
			for (short i = 0; i < count; ++i)
			{
				items[i] = new DublinClass(collection.GetAt((short) (i + 1)));
			}
			return items;
		}
		
		internal static IRTEAttribute[] collectionToArray(Interop.Rational.RationalRose.IRoseAttributeCollection collection)
		{
			short count = collection.Count;
			IRTEAttribute[] items = new IRTEAttribute[count];
			for (short i = 0; i < count; ++i)
			{
				items[i] = new DublinAttribute(collection.GetAt((short) (i + 1)));
			}
			return items;
		}
		
		internal static IRTEOperation[] collectionToArray(Interop.Rational.RationalRose.IRoseOperationCollection collection)
		{
			short count = collection.Count;
			IRTEOperation[] items = new IRTEOperation[count];
			for (short i = 0; i < count; ++i)
			{
				items[i] = new DublinOperation(collection.GetAt((short) (i + 1)));
			}
			return items;
		}

		internal static IRTEParameter[] collectionToArray(Interop.Rational.RationalRose.IRoseParameterCollection collection)
		{
			short count = collection.Count;
			IRTEParameter[] items = new IRTEParameter[count];
			for (short i = 0; i < count; ++i)
			{
				items[i] = new DublinParameter(collection.GetAt((short) (i + 1)));
			}
			return items;
		}
		
		internal static IRTEAssociation[] collectionToArray(Interop.Rational.RationalRose.IRoseAssociationCollection collection)
		{
			short count = collection.Count;
			IRTEAssociation[] items = new IRTEAssociation[count];
			for (short i = 0; i < count; ++i)
			{
				items[i] = new DublinAssociation(collection.GetAt((short) (i + 1)));
			}
			return items;
		}
		
		internal static IRTEGeneralization[] collectionToArray(Interop.Rational.RationalRose.IRoseInheritRelationCollection collection)
		{
			short count = collection.Count;
			IRTEGeneralization[] items = new IRTEGeneralization[count];
			for (short i = 0; i < count; ++i)
			{
				items[i] = new DublinGeneralization(collection.GetAt((short) (i + 1)));
			}
			return items;
		}
		
		internal static IRTEDependency[] collectionToArray(Interop.Rational.RationalRose.IRoseClassDependencyCollection collection)
		{
			short count = collection.Count;
			IRTEDependency[] items = new IRTEDependency[count];
			for (short i = 0; i < count; ++i)
			{
				items[i] = new DublinDependency(collection.GetAt((short) (i + 1)));
			}
			return items;
		}
		
		internal static IRTERole[] collectionToArray(Interop.Rational.RationalRose.IRoseRoleCollection collection)
		{
			short count = collection.Count;
			IRTERole[] items = new IRTERole[count];
			for (short i = 0; i < count; ++i)
			{
				items[i] = new DublinRole(collection.GetAt((short) (i + 1)));
			}
			return items;
		}
		
		/// <summary>
		/// The component view mirrors the logical view by name: the components of a package are the
		/// modules of the subsystem with the package's path below the root subsystem. Returns that
		/// subsystem, adding the missing levels when create is true, else null where one is missing.
		/// </summary>
		internal static Interop.Rational.RationalRose.IRoseSubsystem getSubsystemOfCategory(Interop.Rational.RationalRose.IRoseCategory category, bool create)
		{
			// The first name of a qualified name is the root view itself.
			string[] names = category.GetQualifiedName().Split(new string[] {"::"}, StringSplitOptions.None);
			Interop.Rational.RationalRose.IRoseSubsystem subsystem = category.Model.RootSubsystem;
			// Starting at index 1 skips the root name. For "Root::A::B" the loop looks up A under
			// the root subsystem and then B under A, and returns B's subsystem. When a level is
			// missing and create is false, subsystem becomes null, which ends the loop and is
			// returned.
			for (int i = 1; i < names.Length && subsystem != null; i++)
			{
				Interop.Rational.RationalRose.IRoseSubsystem child = subsystem.Subsystems.GetFirst(names[i]);
				// A null child means no subsystem of that name exists at this level; with create
				// true it is added, so the walk can continue to the next name.
				if (child == null && create)
				{
					child = subsystem.AddSubsystem(names[i]);
				}
				subsystem = child;
			}
			return subsystem;
		}

		/// <summary>
		/// The package a module belongs to: the category with the path of the module's subsystem below
		/// the root category, or null when there is none.
		/// </summary>
		internal static Interop.Rational.RationalRose.IRoseCategory getCategoryOfModule(Interop.Rational.RationalRose.IRoseModule module)
		{
			// The first name is the root view, the last one the module's own.
			string[] names = module.GetQualifiedName().Split(new string[] {"::"}, StringSplitOptions.None);
			Interop.Rational.RationalRose.IRoseCategory category = module.Model.RootCategory;
			// The bound names.Length - 1 leaves out the module's own name. For "Root::A::M" only A
			// is looked up under the root category. For "Root::M" the loop never runs, so the root
			// category itself is returned.
			for (int i = 1; i < names.Length - 1 && category != null; i++)
			{
				category = category.Categories.GetFirst(names[i]);
			}
			return category;
		}

		internal static System.Object[] getItemsFromVariantWrapper(com.rational.rose.rte.common.utility.VariantWrapper VariantWrapper)
		{
			System.Object[] outVariants;
			try
			{
				if (SupportClass.VariantSupport.ObjectToVT_Type(VariantWrapper.UnderlyingVariant) == 9)
				{
					outVariants = (System.Object[]) VariantWrapper.UnderlyingVariant;
				}
				else if (VariantWrapper.containsSafeArray())
				{
					com.rational.rose.rte.common.utility.SafeArrayWrapper sa = VariantWrapper.SafeArray;
					// A safe array whose elements are not objects gives null, not a converted
					// array.
					if (sa.containsObjectArray())
					{
						outVariants = sa.toObjectArray();
					}
					else
					{
						return null;
					}
				}
				else if (VariantWrapper.containsObject())
				{
					// A lone object is wrapped in a one-element array, so callers see the same
					// shape as in the array cases.
					System.Object[] singletonArray = new System.Object[1];
					singletonArray[0] = VariantWrapper.Object;
					outVariants = singletonArray;
				}
				else
				{
					return null;
				}
			}
			catch (System.Exception)
			{
				// Any exception in the checks or casts above falls back to treating the wrapped
				// Object as a single item. If reading Object throws here, that exception
				// propagates to the caller.
				System.Object[] singletonArray = new System.Object[1];
				singletonArray[0] = VariantWrapper.Object;
				outVariants = singletonArray;
			}
			return outVariants;
		}
	}
}
