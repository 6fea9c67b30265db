using System;
using Rose = Interop.Rational.RationalRose;
using IRTEAssociation = com.rational.rose.rte.common.uml.interfaces.IRTEAssociation;
using IRTEClass = com.rational.rose.rte.common.uml.interfaces.IRTEClass;
using IRTERole = com.rational.rose.rte.common.uml.interfaces.IRTERole;

namespace com.rational.rose.rte.common.uml.dublin
{
	internal class DublinAssociation:DublinItem, IRTEAssociation
	{
		
		/// <summary>Gets the role A type of the Rose association, element is of class DublinRole.
		/// </summary>
		/// <returns> RTE association roleA, never null</returns>
		public virtual IRTERole RoleA
		{
			get
			{
				// Role A is mapped to Rose's Role2 and role B to Role1. This crossed mapping is
				// deliberate, and callers such as the Include default depend on it.
				return createRole(RoseAssociation.Role2);
			}
			
		}
		/// <summary>Gets the role B type of the Rose association, element is of class DublinRole.
		/// </summary>
		/// <returns> RTE association roleB, never null</returns>
		public virtual IRTERole RoleB
		{
			get
			{
				return createRole(RoseAssociation.Role1);
			}
			
		}
		
		/// <summary>This internal method returns a reference to the Rose UML association.
		/// 
		/// </summary>
		/// <returns> Rose UML association, never null
		/// </returns>
		private Rose.IRoseAssociation RoseAssociation
		{
			get
			{
				// Throws InvalidCastException if the wrapped element is not an association.
				return (Rose.IRoseAssociation) RoseElement;
			}
			
		}
		
		/// <summary>This constructor is determined internally by the DublinFactory and is 
		/// not to be confused with IRoseAssociation.  DublinFactory determines the Rose association
		/// type (association or associationclass) prior to constructing this type.
		/// </summary>
		internal DublinAssociation(Rose.IRoseAssociation roseAssociation) : base((Rose.IRoseItem) roseAssociation)
		{
		}

		/// <summary>This method returns a reference to the Rose UML class associated with the association.
		/// If no association class is currently defined this method returns null.
		/// <br>DublinClass.setAssociationClass changes the Rose object type from association
		/// to associationclass.
		/// </br>
		/// <br> <b>Note:</b>association and associationclass object types behave slightly different see
		/// nonstandard behavior section of the spec.
		/// </br>
		/// </summary>
		/// <returns> RTE association class type, null if  association type != "associationclass"
		/// </returns>
		public virtual IRTEClass getAssociationClass()
		{
			// The result is whatever createClass returns for the link class, which may be none.
			return createClass(RoseAssociation.LinkClass);
		}
		
		/// <summary>This method sets the association class for the associaton. If the associationClass name is
		/// null the associatoin type is set to association if not set to associationClass.
		/// </summary>
		public virtual void  setAssociationClass(System.String associationClass)
		{
			// The name is passed straight to Rose. Per the summary, a null name turns the object
			// back into a plain association.
			RoseAssociation.SetLinkClassName(associationClass);
		}
	}
}
