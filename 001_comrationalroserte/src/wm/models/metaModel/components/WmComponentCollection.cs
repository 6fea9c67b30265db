using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.wm.models.metaModel.components
{
	using AbstractMetaModelCollection = com.rational.rose.rte.common.models.metaModel.AbstractMetaModelCollection;
	
	/// <summary> Description of class WmComponentCollection</summary>
	public class WmComponentCollection : AbstractMetaModelCollection, IWmComponentCollection
	{
		
		
		/// <summary> Constructor for the WmComponentCollection object</summary>
		public WmComponentCollection()
		{
		}
		
		/// <summary> Gets the nextElement attribute of the WmComponentCollection object
		/// </summary>
		/// <returns> The nextElement value
		/// </returns>
		virtual public IWmComponent nextElement()
		{
			// Returns the element at the cursor and then advances it; calling past the end throws,
			// so callers must check the bounds first.
			return (IWmComponent) m_Elements[m_Index++];
		}
		
		/// <summary> Adds an element to the end of the collection
		/// </summary>
		/// <param name="element">The IWmComponent element
		/// </param>
		virtual public void  addElement(IWmComponent element)
		{
			// Adds to the end, with no check for duplicates or null.
			m_Elements.Add(element);
		}
	}
}
