using System;

namespace com.rational.rose.rte.common.utility
{
	/// <summary>
	/// Wraps a System.Array used as a COM safe array; a null array counts as a null wrapper.
	/// </summary>
	public class SafeArrayWrapper
	{
		public virtual bool Null
		{
			get
			{
				if (safeArray == null)
				{
					return true;
				}
				// A variant type code of 1 is also treated as null, besides a missing array.
				return 1 == VariantType;
			}
			
		}
		public virtual bool NotNull
		{
			get
			{
				return !Null;
			}
			
		}
		private int VariantType
		{
			get
			{
				// Throws when the wrapped array is null; Null checks that case before reaching
				// here.
				return SupportClass.VariantSupport.ObjectToVT_Type(safeArray.GetType());
			}
			
		}

		public const bool BY_REFERENCE = true;
		private System.Array safeArray;

		public virtual System.Array UnderlyingSafeArray
		{
			get
			{
				return safeArray;
			}
			
		}

		/// <summary>
		/// Construct a safe array wrapper that holds the given SafeArray. 
		/// </summary>
		/// <param name="safeArray">safe array
		/// </param>
		public SafeArrayWrapper(System.Array safeArray)
		{
			this.safeArray = safeArray;
		}

		/// <summary>
		/// Construct a safe array wrapper from a string array. 
		/// </summary>
		/// <param name="strings">String array
		/// </param>
		public SafeArrayWrapper(System.String[] strings)
		{
			// An empty string array leaves the wrapper holding null, so Null reports true.
			safeArray = createSafeArray(strings);
		}

		/// <summary>
		/// Convert the wrapped safe array into an object array.
		/// To convert to a string array the returned array can be iterated on. 
		/// </summary>
		/// <returns> Object array
		/// </returns>
		public virtual System.Object[] toObjectArray()
		{
			return SupportClass.SafeArraySupport.ToVariantArray(safeArray);
		}

		/// <summary>
		/// Checks whether the wrapped safe array holds objects.
		/// </summary>
		/// <returns> boolean value indicating whether or not the safe array holds objects
		/// </returns>
		public virtual bool containsObjectArray()
		{
			// Only a variant type code of 69 counts as an object array; any other code makes the
			// caller treat the array as unusable.
			return SupportClass.VariantSupport.ObjectToVT_Type(safeArray.GetType()) == 69;
		}

		/// <summary>
		/// Creates a SafeArray that can hold strings from an array of String objects.
		/// </summary>
		/// <param name="strings">string array
		/// </param>
		/// <returns> The created safe array
		/// </returns>
		private System.Array createSafeArray(System.String[] strings)
		{
			// Unlike the MSUtilities helpers, an empty input gives null here instead of a
			// zero-length array.
			if (strings.Length > 0)
			{
				
				System.Array safeArray = System.Array.CreateInstance(SupportClass.SafeArraySupport.VT_TypeToType(System.Runtime.InteropServices.VarEnum.VT_BSTR), strings.Length);
				
				SupportClass.SafeArraySupport.FromStringArray(strings, ref safeArray);
				return safeArray;
			}
			else
			{
				return null;
			}
		}
	}
}
