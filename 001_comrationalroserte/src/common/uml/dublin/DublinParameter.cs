/*
 * Exposes a Rose parameter through IRTEParameter, passing every read and write of Const, Type and
 * InitValue straight to the wrapped object, so the values live only in the Rose model.
 */
using System;
using com.rational.rose.rte.common.uml.interfaces;

namespace com.rational.rose.rte.common.uml.dublin
{
	public class DublinParameter : DublinItem, IRTEParameter
	{
        /// <summary>
        /// Casts the element held by the base class on each access; the constructor accepts only an
        /// IRoseParameter.
        /// </summary>
        private Interop.Rational.RationalRose.IRoseParameter RoseParameter
        {
            get { return (Interop.Rational.RationalRose.IRoseParameter) RoseElement; } 
        }
        
		internal DublinParameter(Interop.Rational.RationalRose.IRoseParameter roseParameter)
			: base(roseParameter)
		{
		}

		public virtual bool Const
		{
			set
			{
				RoseParameter.Const = value;
			}
			get
			{
                return RoseParameter.Const;
			}			
		}

		public virtual string Type
		{
			set
			{
                RoseParameter.Type = value;
			}
			get
			{
                return RoseParameter.Type;
			}			
		}

		public virtual string InitValue
		{
			set
			{
                RoseParameter.InitValue = value;
			}
			get
			{
                return RoseParameter.InitValue;
			}			
		}
	}
}
