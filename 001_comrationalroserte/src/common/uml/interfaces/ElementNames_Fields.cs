using System;

namespace com.rational.rose.rte.common.uml.interfaces
{
	/// <summary>
	/// This class defines the names of model elements. A name may be used to
	/// locate an <code>IRoseCategory</code> (package or sub-package), a
	/// <code>IRoseClass</code> (a class), a <code>IRoseAttribute</code> (an attribute),a
	/// <code>IRoseOperation</code> (an operation) or any other model elements in Rose.
	/// </summary>
	public struct ElementNames_Fields
	{
		/// <summary>
		/// The name of association (Note: the association
		/// name is not the same as the role name)
		/// </summary>
		public static readonly System.String idAssociation = "Association";


		/// <summary>
		/// The name of an attribute
		/// </summary>
		public static readonly System.String idAttribute = "Attribute";


		/// <summary>
		/// The name of a class
		/// </summary>
		public static readonly System.String idClass = "Class";


		/// <summary>
		/// The name of a component (Rose internal value)
		/// </summary>
		public static readonly System.String idComponent = "Module";


		/// <summary>
		/// The name of an operation
		/// </summary>
		public static readonly System.String idOperation = "Operation";


		/// <summary>
		/// The name of a package (Rose internal value)
		/// </summary>
		public static readonly System.String idPackage = "Category";


		/// <summary>
		/// The name of a role (note: the role name is not the same as 
		/// the association name)
		/// </summary>
		public static readonly System.String idRole = "Role";


		/// <summary>
		/// The name of model
		/// </summary>
		public static readonly System.String idModel = "Model";


		/// <summary>
		/// The name of a subsystem
		/// </summary>
		public static readonly System.String idSubsystem = "Subsystem";
	}
}
