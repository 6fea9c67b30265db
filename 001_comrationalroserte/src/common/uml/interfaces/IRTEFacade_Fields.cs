using System;

namespace com.rational.rose.rte.common.uml.interfaces
{

	/// <summary>
	/// This class defines the default names given to new model elements.
	/// </summary>
	public struct IRTEFacade_Fields
	{
		/// <summary>
		/// The default name of a new class
		/// </summary>
		public static readonly System.String DEFAULT_NEW_CLASS_NAME = "NewClass";


		/// <summary>
		/// The default name of a new package
		/// </summary>
		public static readonly System.String DEFAULT_NEW_PACKAGE_NAME = "NewPackage";


		/// <summary>
		/// The default name of a new component
		/// </summary>
		public static readonly System.String DEFAULT_NEW_COMPONENT_NAME = "NewComponent";
	}
}
