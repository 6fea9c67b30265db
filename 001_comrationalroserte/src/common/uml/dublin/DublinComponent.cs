/*
 * Adapts a native Rose module to IRTEComponent, reading and changing it through the RoseModule
 * cast of the base item. ToolName and AssignedLanguage both write the module's assigned language.
 * Module dependencies are created and searched here and come back as DublinDependency wrappers.
 * getDependencyToSupplier matches suppliers by unique id, and hasDependencyToSupplier is built on
 * it.
 */
namespace com.rational.rose.rte.common.uml.dublin
{
	using System;

	internal class DublinComponent : DublinItem, com.rational.rose.rte.common.uml.interfaces.IRTEComponent
	{
		public virtual System.String ToolName
		{
			set
			{
				// Writes the same field as the AssignedLanguage setter, so setting either one
				// overwrites the value the other set.
				RoseModule.AssignedLanguage = value;
			}
		}
		private Interop.Rational.RationalRose.IRoseModule RoseModule
		{
			get
			{
				return (Interop.Rational.RationalRose.IRoseModule) RoseElement;
			}
			
		}
		
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEClass[] AssignedClasses
		{
			get
			{
				return DublinUtility.collectionToArray(RoseModule.GetAssignedClasses());
			}
		}
		
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEClass FirstAssignedClass
		{
			get
			{
				sbyte i = 1;
				// Rose collections start at 1, so index 1 is the first assigned class; any others
				// are not reached here.
				return createClass(RoseModule.GetAssignedClasses().GetAt((short)i));
			}
		}
		
		public virtual System.String AssignedLanguage
		{
			get
			{
				return RoseModule.AssignedLanguage;
			}
			set
			{
				RoseModule.AssignedLanguage = value;
			}
		}
		
		public virtual System.String QualifiedName
		{
			get
			{
				return RoseModule.GetQualifiedName();
			}
			
		}
		
		/// <summary>
		/// The package whose mirror subsystem holds this module (DublinUtility); a Null package when
		/// no category has that path.
		/// </summary>
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEPackage ParentPackage
		{
			get
			{
				return createPackage(DublinUtility.getCategoryOfModule(RoseModule));
			}
		}
		
		internal DublinComponent(Interop.Rational.RationalRose.IRoseModule module) : base((Interop.Rational.RationalRose.IRoseItem) module)
		{
		}
		
		internal static Interop.Rational.RationalRose.IRoseModule getNativeObject(com.rational.rose.rte.common.uml.interfaces.IRTEComponent umlComponent)
		{
			return (Interop.Rational.RationalRose.IRoseModule) umlComponent.PlatformObject;
		}
		
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTERealization realizeClass(com.rational.rose.rte.common.uml.interfaces.IRTEClass aClass)
		{
            return null;
		}
		
		/// <summary>
		/// A new unnamed dependency of this module; its supplier is set with setSupplier.
		/// </summary>
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEDependency createDependency()
		{
			return new DublinDependency(RoseModule.AddDependency(""));
		}
		
		/// <summary>
		/// The first dependency of this module whose supplier has the unique id of the given element,
		/// or null.
		/// </summary>
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEDependency getDependencyToSupplier(com.rational.rose.rte.common.uml.interfaces.IRTEElement supplier)
		{
			Interop.Rational.RationalRose.IRoseModuleDependencyCollection dependencies = RoseModule.GetDependencies();
			// Walks from 1 to Count inclusive because Rose collections start at 1. A dependency
			// with no supplier yet is skipped before the unique-id comparison, so a fresh result
			// of createDependency never matches. The first match wins.
			for (short i = 1; i <= dependencies.Count; i++)
			{
				Interop.Rational.RationalRose.IRoseModuleDependency dependency = dependencies.GetAt(i);
				if (dependency.GetSupplier() != null && dependency.GetSupplier().GetUniqueID().Equals(supplier.UniqueId))
				{
					return new DublinDependency(dependency);
				}
			}
			return null;
		}
		
		public virtual System.Boolean hasDependencyToSupplier(com.rational.rose.rte.common.uml.interfaces.IRTEElement supplier)
		{
			// True exactly when the search above finds a dependency; a module with no dependencies
			// gives false.
			return getDependencyToSupplier(supplier) != null;
		}
	}
}
