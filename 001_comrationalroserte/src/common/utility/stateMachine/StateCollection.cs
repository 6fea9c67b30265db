using System;
using System.Collections;

namespace com.rational.rose.rte.common.utility.stateMachine
{

	/// <summary>
	/// This class represents a collection or an enumeration of <code>IState</code> objects.
	/// </summary>
	public class StateCollection : IStateCollection
	{
		/// <summary>
		/// The <code>IState</code> objects of this collection.
		/// </summary>
		private System.Collections.ArrayList m_Elements;

		/// <summary>
		/// The index of the next element.
		/// </summary>
		private int m_Index = 0;

		/// <summary>
		/// This constructor creates an instance of this class with <code>Vector</code> of
		/// <code>IState</code> objects.
		/// </summary>
		/// <param name="elements"> The initial <code>IState</code> or a collection of
		/// <code>IState</code> objects.
		/// </param>
		public StateCollection(System.Collections.ArrayList elements)
		{
			// Keeps the caller's list, so later changes to that list are seen by this enumeration.
			m_Elements = elements;
		}
		
		/// <summary>
		/// This constructor creates an instance of this class with a new
		/// <code>Vector</code> of <code>IState</code> objects, and sets the
		/// initial capacity of the <code>Vector</code> to 10.
		/// </summary>
		public StateCollection()
		{
			// Starts empty with room for 10 states; the list grows past that as needed.
			m_Elements = new ArrayList(10);
		}

		/// <summary>
		/// Checks if there are more elements in this enumeration or collection.
		/// </summary>
		/// <returns> A true/false value indicating if more elements are there.
		/// </returns>
		public virtual bool hasMoreElements()
		{
			// True while the cursor is before the end; the list is read live, so items added later
			// are still reached.
			if (m_Index < m_Elements.Count)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Retrieves the next element in this enumeration or collection.
		/// </summary>
		/// <returns> The next element in this enumeration or collection.
		/// </returns>
		public virtual IState nextElement()
		{
			// Advances the cursor after reading; calling past the end throws from the list index
			// check.
			return (IState) m_Elements[m_Index++];
		}

		/// <summary>
		/// Resets this enumeration or collection to the beginning.
		/// </summary>
		public virtual void resetIndex()
		{
			// Only rewinds the cursor; the elements are untouched.
			m_Index = 0;
		}
	}
}
