namespace com.rational.rose.rte.common.uml.dublin
{
	using System;

	/// <summary>
	/// Wraps a Rose module, which serves as a component in the neutral model.
	/// </summary>
	internal class DublinComponent : DublinItem, com.rational.rose.rte.common.uml.interfaces.IRTEComponent
	{
		public virtual System.String ToolName
		{
			set
			{
				// Writing ToolName sets the assigned language, the same property as
				// AssignedLanguage.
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
				// Uses the 1-based index, so this is the first class assigned to the module.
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
		
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEPackage ParentPackage
		{
			get
			{
				return null;
			}
		}
		
		internal DublinComponent(Interop.Rational.RationalRose.IRoseModule module) : base((Interop.Rational.RationalRose.IRoseItem) module)
		{
		}
		
		/// <summary>
		/// Expects a component whose PlatformObject is an IRoseModule; any other object makes the
		/// cast throw.
		/// </summary>
		internal static Interop.Rational.RationalRose.IRoseModule getNativeObject(com.rational.rose.rte.common.uml.interfaces.IRTEComponent umlComponent)
		{
			return (Interop.Rational.RationalRose.IRoseModule) umlComponent.PlatformObject;
		}
		
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTERealization realizeClass(com.rational.rose.rte.common.uml.interfaces.IRTEClass aClass)
		{
            return null;
		}
		
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEDependency createDependency()
		{
			return null;
		}
		
		public virtual com.rational.rose.rte.common.uml.interfaces.IRTEDependency getDependencyToSupplier(com.rational.rose.rte.common.uml.interfaces.IRTEElement supplier)
		{
			return null;
		}
		
		public virtual System.Boolean hasDependencyToSupplier(com.rational.rose.rte.common.uml.interfaces.IRTEElement supplier)
		{
			return false;
		}
	}
}
