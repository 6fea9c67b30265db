/*
 * Converts between .NET string or short arrays and the object-array and BSTR safe-array forms used
 * to pass values as variants. Every method locks the MSUtilities type object for its whole body,
 * so calls from different threads run one at a time. The lock is released in finally even when a
 * conversion throws. Apart from SortStringArray, which sorts its argument in place, the methods
 * build new arrays. Null arguments are not checked.
 */
using System;
using System.Collections;
namespace com.rational.rose.rte.common.utility
{
	public class MSUtilities
	{
		public static void SortStringArray(System.String[] items)
		{
			System.Type _lock;
			// The lock is the shared typeof(MSUtilities) object, so it also serializes against any
			// other code that locks the same Type.
			System.Threading.Monitor.Enter((_lock = typeof(MSUtilities)));
			try
			{
				System.Array.Sort(items);
			}
			finally
			{
				System.Threading.Monitor.Exit(_lock);
			}
		}


		public static System.Array safeArrayFromStringArray(System.String[] stringArray)
		{
			System.Array tempArray;
			System.Type _lock;
			System.Threading.Monitor.Enter((_lock = typeof(MSUtilities)));
			try
			{
				// The element type comes from VT_BSTR and the length from the input. An empty
				// input skips the copy and returns the zero-length array.
				tempArray =  System.Array.CreateInstance(SupportClass.SafeArraySupport.VT_TypeToType(System.Runtime.InteropServices.VarEnum.VT_BSTR), stringArray.Length);
				if (stringArray.Length > 0)
					SupportClass.SafeArraySupport.FromStringArray(stringArray, ref tempArray);
				return tempArray;
			}
			finally
			{
				System.Threading.Monitor.Exit(_lock);
			}
		}


		public static System.Array safeArrayFromVector(System.Collections.ArrayList v)
		{
			System.Array tempArray;
			System.Type _lock;
			System.Threading.Monitor.Enter((_lock = typeof(MSUtilities)));
			try
			{
				// An empty list returns a zero-length BSTR-typed array without calling
				// stringArrayFromVector. Otherwise the list is first turned into a string array
				// and then copied into an array of length Count.
				if (v.Count == 0)
					return  System.Array.CreateInstance(SupportClass.SafeArraySupport.VT_TypeToType(System.Runtime.InteropServices.VarEnum.VT_BSTR), 0);
				else
				{
					tempArray =  System.Array.CreateInstance(SupportClass.SafeArraySupport.VT_TypeToType(System.Runtime.InteropServices.VarEnum.VT_BSTR), v.Count);
					SupportClass.SafeArraySupport.FromStringArray(Utilities.stringArrayFromVector(v), ref tempArray);
					return tempArray;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(_lock);
			}
		}


		public static short[] shortArrayFromVariant (System.Object aVariant)
		{
			short[] items;
			System.Object []rawItems;
			int i, size;
			System.Type _lock;
			System.Threading.Monitor.Enter((_lock = typeof(MSUtilities)));
			try
			{
				// The argument is read as an object array of boxed shorts, each of which is
				// converted.
				rawItems = (System.Object[]) aVariant;
				// A non-array argument fails the cast above with InvalidCastException; a null
				// argument passes the cast and fails here on Length.
				size = rawItems.Length;
				items = new short[size];
				for (i = 0; i < size; i++)
				{
					// Unboxing requires each element to be exactly a boxed short. A boxed int
					// throws InvalidCastException, and a null element throws
					// NullReferenceException.
					items[i] = (short) rawItems[i];
				}
				return items;
			}
			finally
			{
				System.Threading.Monitor.Exit(_lock);
			}
		}


		public static System.Object shortArrayToVariant (short [] inShorts)
		{
			System.Object []outVariants;
			int i;
			System.Type _lock;
			System.Threading.Monitor.Enter((_lock = typeof(MSUtilities)));
			try
			{
				outVariants = new System.Object[inShorts.Length];
				for (i = 0; i<inShorts.Length; i++)
				{
					// Each short is boxed into its own object slot, the inverse of
					// shortArrayFromVariant; {1, 2} becomes an object array holding (short)1 and
					// (short)2.
					outVariants[i] = inShorts[i];
				}
				return outVariants;
			}
			finally
			{
				System.Threading.Monitor.Exit(_lock);
			}
		}


		public static System.String[] stringArrayFromVariant (System.Object aVariant)
		{
			System.Object []rawItems;
			int i, size;
			System.String[] items;
			System.Type _lock;
			System.Threading.Monitor.Enter((_lock = typeof(MSUtilities)));
			try
			{
				// As in shortArrayFromVariant, the argument is read as an object array
				// and each slot is converted.
				rawItems = (System.Object[]) aVariant;
				size = rawItems.Length;
				items = new System.String[size];
				for (i = 0; i < size; i++)
				{
					// ToString accepts elements of any type, unlike the short unboxing, but a null
					// element throws NullReferenceException.
					items[i] = rawItems[i].ToString();
				}
				return items;
			}
			finally
			{
				System.Threading.Monitor.Exit(_lock);
			}
		}


		public static System.String[] stringArrayFromVariantArray(System.Object[] vArray)
		{
			System.String[] result;
			int i;
			System.Type _lock;
			System.Threading.Monitor.Enter((_lock = typeof(MSUtilities)));
			try
			{
				result = new System.String[vArray.Length];
				for (i = 0; i < result.Length; i++)
				{
					result[i] = vArray[i].ToString();
				}
				return result;
			}
			finally
			{
				System.Threading.Monitor.Exit(_lock);
			}
		}


		public static System.Object stringArrayToVariant (System.String[] inStrings)
		{
			System.Object []outVariants;
			int i;
			System.Type _lock;
			System.Threading.Monitor.Enter((_lock = typeof(MSUtilities)));
			try
			{
				outVariants = new System.Object[inStrings.Length];
				for (i = 0; i<inStrings.Length; i++)
				{
					outVariants[i] = inStrings[i];
				}
				return outVariants;
			}
			finally
			{
				System.Threading.Monitor.Exit(_lock);
			}
		}


		public static System.Object[] variantArrayFromStringArray(System.String[] sArray)
		{
			System.Object[] result;
			int i;
			System.Type _lock;
			System.Threading.Monitor.Enter((_lock = typeof(MSUtilities)));
			try
			{
				result = new System.Object[sArray.Length];
				for (i = 0; i < result.Length; i++)
				{
					result[i] = sArray[i];
				}
				return result;
			}
			finally
			{
				System.Threading.Monitor.Exit(_lock);
			}
		}


		/// <summary>
		/// stringArrayToVariant, variantArrayFromStringArray and this method give the same result,
		/// an object array holding the same string references in the same order; they differ only
		/// in declared return type.
		/// </summary>
		public static System.Object VariantFromStringArray(System.String[] sArr)
		{
			System.Object[] anArray;
			int j, N;
			System.Type _lock;
			System.Threading.Monitor.Enter((_lock = typeof(MSUtilities)));
			try
			{
				N = sArr.Length;
				anArray = new System.Object[N];
				for (j = 0; j < N; j++)
				{
					anArray[j] = sArr[j];
				}
				return anArray;
			}
			finally
			{
				System.Threading.Monitor.Exit(_lock);
			}
		}
	} //MSUtilities
} //com.rational.rose.rte.common.utility
