/*
 * Wraps a Rose operation behind the shared UML operation interface. Each property and method reads
 * or writes the native operation taken from the base item on every access. Visibility is
 * translated between Rose access names and the integers 1 to 4. Parameters are added, looked up
 * and deleted by name or by index on the native operation.
 */
using System;
using Interop.Rational.RationalRose;
using com.rational.rose.rte.common.uml.interfaces;

namespace com.rational.rose.rte.common.uml.dublin
{
	using uml = com.rational.rose.rte.common.uml.interfaces;

	/// <summary>
	/// Provides a UML wrapper around the obj instance of an Operation object
	/// as exists within the Rational Rose.
	/// </summary>
	internal class DublinOperation : DublinItem,
		uml.IRTEOperation
	{
		public virtual string Semantics
		{
			get { return RoseOperation.Semantics; }
			set { RoseOperation.Semantics = value; }
		}

		public virtual uml.IRTEClass ParentClass
		{
			get { return createClass(RoseOperation.ParentClass); }
		}

		public virtual uml.IRTEParameter[] Parameters
		{
			get { return (uml.IRTEParameter[])DublinUtility.collectionToArray(RoseOperation.Parameters); }
		}

		public virtual string ReturnType
		{
			get { return RoseOperation.ReturnType; }
			set { RoseOperation.ReturnType = value; }
		}

		private IRoseOperation RoseOperation
		{
			get { return (IRoseOperation) RoseElement; }
		}

		internal DublinOperation(IRoseOperation roseOperation) 
			: base((IRoseItem)roseOperation)
		{
		}

		/// <summary>
		/// The access name is matched without regard to case, so "protectedaccess" gives 2. A name
		/// that matches none of the four keeps the default 3.
		/// </summary>
		public virtual int getVisibility() 
		{
			string rVisibility = RoseOperation.ExportControl.Name;
			int rteConstant = 3; // set default access level to export if matcher fails.
			if (rVisibility.ToUpper().Equals("PrivateAccess".ToUpper())) {
				rteConstant = 1;
			} else if (rVisibility.ToUpper().Equals("ProtectedAccess".ToUpper())) {
				rteConstant = 2;
			} else if (rVisibility.ToUpper().Equals("PublicAccess".ToUpper())) {
				rteConstant = 3;
			} else if (rVisibility.ToUpper().Equals("ImplementationAccess".ToUpper())) {
				rteConstant = 4;
			}
			return rteConstant;
		}  

		/// <summary>
		/// This is the inverse of getVisibility for 1 to 4, so writing n and reading back gives n.
		/// Any other value, such as 0 or 5, matches no case and writes PublicAccess.
		/// </summary>
		public virtual void setVisibility(int visibility) 
		{
			string rVisibility = "PublicAccess"; // set default access level to export if matcher fails.
			switch (visibility) {
				case 1: {
					rVisibility = "PrivateAccess";
					break;
				}
				case 2: {
					rVisibility = "ProtectedAccess";
					break;
				}
				case 3: {
					rVisibility = "PublicAccess";
					break;
				}
				case 4: {
					rVisibility = "ImplementationAccess";
					break;
				}
			}
		    RoseOperation.ExportControl.Name = rVisibility;
		}   

		/// <summary>
		/// The index is passed straight to the Rose collection, which other code in these files
		/// counts from 1. Returns true only when a parameter was found and deleted.
		/// </summary>
		public virtual bool removeParameter(short index)
		{
            IRoseParameter roseParam = RoseOperation.Parameters.GetAt((short)index);
            if (roseParam != null)
            {
                // The delete call takes the class type, so the interface reference is cast to it.
                RoseOperation.DeleteParameter((RoseParameter) roseParam);
            }
			return !(roseParam == null);
		}

		/// <summary>
		/// Deletes only the first parameter with that name and returns false when none is found.
		/// </summary>
		public virtual bool removeParameter(string parameterName)
		{
            IRoseParameter roseParam = RoseOperation.Parameters.GetFirst(parameterName);
            if (roseParam != null)
            {
                RoseOperation.DeleteParameter((RoseParameter) roseParam);
            }
			return !(roseParam == null);
		}

		public virtual uml.IRTEParameter addParameter(string parameterName, 
													  string parameterType, 
													  string parameterInitValue, 
													  short parameterOrdinalPosition)
		{
			IRoseParameter newParam;
			
			newParam = RoseOperation.AddParameter(parameterName,
												  parameterType,
												  parameterInitValue,
												  parameterOrdinalPosition);

			return createParameter((IRoseParameter)newParam);
		}

		public virtual uml.IRTEParameter getParameter(string parameterName)
		{
			return createParameter(RoseOperation.Parameters.GetFirst(parameterName));
		}

		public virtual void removeAllParameters()
		{
			RoseOperation.RemoveAllParameters();
		}
	}    
}
