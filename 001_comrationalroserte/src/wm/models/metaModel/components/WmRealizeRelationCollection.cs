using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.wm.models.metaModel.components
{
	using AbstractMetaModelCollection = com.rational.rose.rte.common.models.metaModel.AbstractMetaModelCollection;
	
	/// <summary>
	/// Typed collection of the realize relations held by one WmComponent.
	/// </summary>
	public class WmRealizeRelationCollection : AbstractMetaModelCollection, IWmRealizeRelationCollection
	{
		
		
		/// <summary> Constructor for the WmRealizeRelationCollection object</summary>
		public WmRealizeRelationCollection()
		{
		}
		
		/// <summary> Gets the nextElement attribute of the WmRealizeRelationCollection object
		/// </summary>
		/// <returns> The nextElement value
		/// </returns>
		virtual public IWmRealizeRelation nextElement()
		{
			// Reads at the cursor and advances it; WmComponent.AllRealizeRelations resets the
			// cursor before handing the collection out.
			return (IWmRealizeRelation) m_Elements[m_Index++];
		}
		
		/// <summary> Adds an element to the end of the collection
		/// </summary>
		/// <param name="element">The IWmRealizeRelation
		/// </param>
		virtual public void  addElement(IWmRealizeRelation element)
		{
			// No duplicate or null check; each Realize call adds one relation.
			m_Elements.Add(element);
		}
	}
}
