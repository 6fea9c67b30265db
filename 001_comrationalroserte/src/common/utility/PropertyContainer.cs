using System;
using System.Text;

namespace com.rational.rose.rte.common.utility
{
	
	/// <summary> A PropertyContainer provides a generic mechanism to represent a stereotype's tagged values.  
	/// Provides for both tagged values associated with stereotype-qualified relationships as well as tagged 
	/// values associated with stereotyped elements.  Internally, the two pieces of information are kept 
	/// in separate vectors, but treated as pairs (ala a dictionary).  This provides a generic mechanism for
	/// transforming the persistent format of stereotype-qualified tagged definitions, single stereotype
	/// tagged values in Rose, an array of stereotype-qualified tagged values, or a URI-based XML string specifying 
	/// the stereotype-qualified tagged values
	/// 
	/// </summary>
	public class PropertyContainer : IPropertyContainer
	{
		virtual public System.String[] Keys
		{
			get
			{
				return Utilities.stringArrayFromVector(m_Keys);
			}
			
		}
		virtual public System.String[] Values
		{
			get
			{
				return Utilities.stringArrayFromVector(m_Values);
			}
			
		}
		public const int NOT_FOUND = - 1;
		private const char SEPARATOR = '|';
		private const char EQUAL_SYMBLE = '=';
		/// <summary>
		/// m_Keys and m_Values are parallel lists. Every method that adds, inserts or removes must
		/// change both at the same index, or the pairs go out of step.
		/// </summary>
		protected internal System.Collections.ArrayList m_Keys;
		protected internal System.Collections.ArrayList m_Values;
		
		private void  InitBlock()
		{
			m_Keys = new System.Collections.ArrayList(10);
			m_Values = new System.Collections.ArrayList(10);
		}
		
		/// <summary> Default constructor.
		/// 
		/// </summary>
		public PropertyContainer()
		{
			InitBlock();
		}
		/// <summary> Constructor based on a string source.  Fills up the Key, Value vectors
		/// using the source string.
		/// 
		/// </summary>
		public PropertyContainer(System.String source)
		{
			InitBlock();
			// Parses "key=value|key=value|". Each pass removes the key, the value and their two
			// delimiters. For example, "a=1|b=22|" loses 1+1+2 = 4 characters, leaving "b=22|".
			// Input that is missing a final '|' makes Substring run past the end and throw.
			while (source.Length > 0)
			{
				System.String[] keyAndValue = new System.String[2];
				keyAndValue = findNextKeyAndValue(source);
				addValue(keyAndValue[0], keyAndValue[1]);
				// The 2 accounts for the '=' and '|' consumed after the key and after the value.
				source = source.Substring(keyAndValue[0].Length + keyAndValue[1].Length + 2);
			}
		}
		
		/// <summary> This constructor takes a string array of keys.  This constructor is
		/// used when creating a PropertyContainer for a general relationship or element
		/// using.
		/// 
		/// </summary>
		public PropertyContainer(System.String[] keys)
		{
			InitBlock();
			for (int x = 0; x < keys.Length; x++)
			{
				// Every key starts with an empty-string value, not null.
				addValue(keys[x], "");
			}
		}
		
		/// <summary> Adds a value to the PropertyContainer.  Internally, the container
		/// appends the key to the keys vector, the value to the values vector.  These
		/// two vectors are treated as sets of key/value pairs.
		/// 
		/// </summary>
		public virtual int addValue(System.String key, System.String value_Renamed)
		{
			m_Keys.Add(key);
			m_Values.Add(value_Renamed);
			// Returns the index of the new pair. Duplicate keys are not rejected, so lookups by
			// key will see only the first one.
			return (m_Keys.Count - 1);
		}
		
		public virtual void  addValueAtIndex(System.String key, System.String value_Renamed, int index)
		{
			m_Keys.Insert(index, key);
			m_Values.Insert(index, value_Renamed);
		}
		
		public virtual System.Object deepClone()
		{
			PropertyContainer clone = new PropertyContainer();
			Utilities.vectorCopyInto(m_Keys, clone.m_Keys);
			Utilities.vectorCopyInto(m_Values, clone.m_Values);
			return clone;
		}
		
		public virtual bool containsKey(System.String key)
		{
			int index = getIndexOfKey(key);
			if (index == NOT_FOUND)
				return false;
			else
				return true;
		}
		
		public virtual bool containsValue(System.String value_Renamed)
		{
			if (m_Values.Contains(value_Renamed))
			{
				return true;
			}
			return false;
		}
		
		private System.String[] findNextKeyAndValue(System.String source)
		{
			System.String[] columnTags = new System.String[2];
			columnTags[0] = findNextString(source, EQUAL_SYMBLE);
			source = source.Substring(columnTags[0].Length + 1);
			columnTags[1] = findNextString(source, SEPARATOR);
			source = source.Substring(columnTags[1].Length + 1);
			
			return columnTags;
		}
		
		/// <summary>
		/// Returns the text before the first terminator, or the whole string if there is none.
		/// Input of length 0 or 1 always gives an empty result, so a one-character key or value at
		/// the end of the input comes back empty.
		/// </summary>
		private System.String findNextString(System.String source, char terminator)
		{
			int length = source.Length;
			System.String found = "";
			if (length > 1)
			{
				int counter = 0;
				while (counter < length)
				{
					if (source[counter] == terminator)
					{
						break;
					}
					counter++;
				}
				found = source.Substring(0, (counter) - (0));
			}
			return found;
		}
		
		/// <summary> Retrieve the key at a specified index.
		/// 
		/// </summary>
		public virtual System.String getKeyAtIndex(int index)
		{
			return (System.String) m_Keys[index];
		}
		
		/// <summary> Retrieve the index for a specified key.
		/// 
		/// </summary>
		public virtual int getIndexOfKey(System.String key)
		{
			// Keys match without regard to case, and the first match wins. A null key throws.
			int index = NOT_FOUND;
			for (int i = 0; i < m_Keys.Count; i++)
			{
				System.String found = (System.String) m_Keys[i];
				if (key.ToUpper().Equals(found.ToUpper()))
				{
					return i;
				}
			}
			return index;
		}
		
		/// <summary> Retrieve the index for a specified value.
		/// 
		/// </summary>
		public virtual int getIndexOfValue(System.String value_Renamed)
		{
			// Unlike key lookup, value lookup is exact and case-sensitive.
			return m_Values.IndexOf(value_Renamed);
		}
		
		/// <summary> Retrieves the value for a specified index.
		/// 
		/// </summary>
		public virtual System.String getValueAtIndex(int index)
		{
			return (System.String) m_Values[index];
		}
		
		/// <summary> Retrieves the value for a specified key.  If the key does not exist,
		/// the method returns null.
		/// 
		/// </summary>
		public virtual System.String getValueByKey(System.String key)
		{
			int index = getIndexOfKey(key);
			if (index == NOT_FOUND)
			{
				return null;
			}
			else
			{
				return getValueAtIndex(index);
			}
		}
		
		/// <summary> Empties the Key and Value vectors completely.
		/// 
		/// </summary>
		public virtual void  removeAll()
		{
			System.Collections.ArrayList tmpVector = m_Keys;
			tmpVector.RemoveRange(0, tmpVector.Count - (0));
			tmpVector = m_Values;
			tmpVector.RemoveRange(0, tmpVector.Count - (0));
		}
		
		/// <summary> Removes the key/value pair located at the provided index.  NOTE: This
		/// method does not prevent the user from requesting non-existant index values.
		/// 
		/// </summary>
		public virtual void  removeValueAtIndex(int index)
		{
			m_Keys.RemoveAt(index);
			m_Values.RemoveAt(index);
		}
		
		/// <summary> Reorders the key/value pair located at oldIndex and inserts it at newIndex.  
		/// NOTE: This method will produce unwanted results if the index values are incorrect.
		/// 
		/// </summary>
		public virtual void  reorder(int oldIndex, int newIndex)
		{
			// The pair is removed before it is inserted, so newIndex counts positions after the
			// removal. For example, moving index 0 to index 2 in [a,b,c] gives [b,c,a].
			System.Object key = m_Keys[oldIndex];
			System.Object value_Renamed = m_Values[oldIndex];
			m_Keys.RemoveAt(oldIndex);
			m_Values.RemoveAt(oldIndex);
			m_Keys.Insert(newIndex, key);
			m_Values.Insert(newIndex, value_Renamed);
		}
		
		/// <summary> Sets the key at the provided index.  This method assumes that the
		/// developer can verify the correct index value.
		/// 
		/// </summary>
		public virtual void  setKeyAtIndex(int index, System.String key)
		{
			m_Keys[index] = key;
		}
		
		/// <summary> Sets the value at the provided index.  This method assumes that the
		/// developer can verify the correct index value.
		/// 
		/// </summary>
		public virtual void  setValueAtIndex(int index, System.String value_Renamed)
		{
			m_Values[index] = value_Renamed;
		}
		/// <summary> Produces a string combining the keys and values in the container.
		/// The keys/values are separated by key=value|key=value
		/// 
		/// </summary>
		override public System.String ToString()
		{
			System.Text.StringBuilder source = new System.Text.StringBuilder();
			for (int i = 0; i < m_Keys.Count; i++)
			{
				source.Append((System.String) m_Keys[i]);
				source.Append(EQUAL_SYMBLE);
				System.String val = (System.String) m_Values[i];
				// A null value is written as "key=|", which reads back as an empty string.
				if (val != null)
				{
					source.Append(val);
				}
				source.Append(SEPARATOR);
			}
			return source.ToString();
		}
		
		public static void  main(System.String[] args)
		{
			// This sample uses ',' where the parser expects '|'. It reads as one key, "id", and
			// Substring then runs past the end.
			System.String srcString = new System.Text.StringBuilder("id=xxxx,name=yy yy,class=ccccc,").ToString();
			PropertyContainer propContainer = new PropertyContainer(srcString);
			int i;
			for (i = 0; i < propContainer.Keys.Length; i++)
			{
				propContainer.getKeyAtIndex(i);
				propContainer.getValueAtIndex(i);
			}
			propContainer.addValueAtIndex("type", "text", 1);
			
			System.String result = propContainer.ToString();
			System.Console.Out.WriteLine(result);
		}
	}
}
