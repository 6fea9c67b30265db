namespace com.rational.rose.rte.common.utility
{
	/// <summary>
	/// This interface allows the client to access Designer properties.
	/// </summary>
	public interface IPropertyContainer
	{
		string[] Keys
		{ get; }

		string[] Values
		{ get; }

		/// <summary>
		/// Returns the index where the value was stored.
		/// </summary>
		int addValue(string key, string value);
		void addValueAtIndex(string key, string value, int index);
		/// <summary>
		/// Look up by key; keys and values are read in matching index order.
		/// </summary>
		bool containsKey(string key);
		bool containsValue(string value);

		/// <summary>
		/// Creates a deep clone of the object.
		/// </summary>
		object deepClone();

		int getIndexOfKey(string key);
		string getKeyAtIndex(int index);
		string getValueAtIndex(int index);
		/// <summary>
		/// Lookup by key, for when the index is not known.
		/// </summary>
		string getValueByKey(string key);
		void removeAll();
		void removeValueAtIndex(int index);
		/// <summary>
		/// Moves an entry, shifting the indices of the entries between.
		/// </summary>
		void reorder(int oldIndex, int newIndex);
		void setKeyAtIndex(int index, string key);
		void setValueAtIndex(int index, string value);
		/// <summary>
		/// Redeclared so implementations supply their own text form.
		/// </summary>
		string ToString();
	}
}
