using System;
using Rose = Interop.Rational.RationalRose;
using IRTEAttribute = com.rational.rose.rte.common.uml.interfaces.IRTEAttribute;
using IRTEClass = com.rational.rose.rte.common.uml.interfaces.IRTEClass;

namespace com.rational.rose.rte.common.uml.dublin
{
	internal class DublinAttribute:DublinItem, IRTEAttribute
	{
		
		/// <summary>Points to the parent type.
		/// 
		/// </summary>
		/// <returns> Reference to the parent type.
		/// </returns>
		public virtual IRTEClass ParentClass
		{
			get
			{
				return createClass(RoseAttribute.ParentClass);
			}
			
		}
		/// <summary>Gets or sets the Rose attribute type.
		/// 
		/// </summary>
		/// <returns> Rose attribute type.
		/// </returns>
		public virtual string Type
		{
			get
			{
				return RoseAttribute.Type;
			}
			
			set
			{
				RoseAttribute.Type = value;
			}
			
		}
		/// <summary> Gets or sets if the type is derived.
		/// </summary>
		public virtual bool Derived
		{
			get
			{
				return RoseAttribute.Derived;
			}
			
			set
			{
				RoseAttribute.Derived = value;
			}
			
		}
		/// <summary>Gets or sets the value for the attribute tag set.  This value is the default value used
		/// when code is generated for this attribute.
		/// 
		/// </summary>
		/// <returns> Default value the attribute.
		/// </returns>
		public virtual string InitialValue
		{
			get
			{
				return RoseAttribute.InitValue;
			}
			
			set
			{
				RoseAttribute.InitValue = value;
			}
			
		}
		
		/// <summary>This internal property returns a reference to the Rose attribute.
		/// 
		/// </summary>
		/// <returns> Rational Rose UML attribute.
		/// </returns>
		private Rose.IRoseAttribute RoseAttribute
		{
			get
			{
				return (Rose.IRoseAttribute) RoseElement;
			}
			
		}
		
		/// <summary>This constructor initializes the UID.
		/// 
		/// </summary>
		internal DublinAttribute(Rose.IRoseAttribute roseAttribute): base((Rose.IRoseItem) roseAttribute)
		{
		}
		
		// int
		public virtual int getVisibility()
		{
			// The export control's name is read, but it does not affect the result.
			string strTypeValue = ((Rose.IRoseRichType) RoseAttribute.ExportControl).Name;
			// Always returns 0, whatever the Rose visibility is.
			return 0;
		}
		
		// void
		public virtual void  setVisibility(int visibility)
		{
			// Writes an empty name regardless of the visibility argument.
			string strTypeValue = "";
			((Rose.IRoseRichType) RoseAttribute.ExportControl).Name = strTypeValue;
		}


	}
}
