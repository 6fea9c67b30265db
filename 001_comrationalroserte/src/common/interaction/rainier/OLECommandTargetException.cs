namespace com.rational.rose.rte.common.interaction.rainier
{
	
    using System;
	
    /// <summary>Thrown when there's an error related to OLE command targets.</summary>
	public class OLECommandTargetException:System.Runtime.InteropServices.COMException
	{
        /// <summary>
        /// The unchecked cast is needed because these HRESULTs have the high bit set and exceed
        /// int.MaxValue; the resulting values are negative ints.
        /// </summary>
        public readonly static OLECommandTargetExceptionType OLECMDERR_E_UNKNOWNGROUP = new OLECommandTargetExceptionType(unchecked((int)0x80040104));
        public readonly static OLECommandTargetExceptionType OLECMDERR_E_NOTSUPPORTED = new OLECommandTargetExceptionType(unchecked((int)0x80040100));
		
        /// <summary>Constructs a new instance of OLECommandTargetException with the given OLE error code.</summary>
        /// <param name="oleCommandTargetExceptionType">The type of the OLECommandTargetException</param>
		public OLECommandTargetException(OLECommandTargetExceptionType oleCommandTargetExceptionType):base("", oleCommandTargetExceptionType.TypeCode)
		{
		}
		
        /// <summary>
        /// Wraps an HRESULT so the constructor only accepts one of the predefined codes above or an
        /// explicitly built type.
        /// </summary>
        public class OLECommandTargetExceptionType
        {
            /// <summary>
            /// Set once by the constructor; no setter exists, so a type's code never changes.
            /// </summary>
            private int typeCode;
            public int TypeCode
            {
                get
                {
                    return typeCode;
                }
				
            }
            public OLECommandTargetExceptionType(int typeCode)
            {
                this.typeCode = typeCode;
            }
        }
    }
}
