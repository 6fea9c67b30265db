/*
 * Typed forward cursor over components. addElement appends to the inherited list, and nextElement
 * returns the entry at the index and then advances it. Callers test hasMoreElements first, because
 * reading past the end makes the ArrayList indexer throw ArgumentOutOfRangeException.
 */
namespace com.rational.rose.rte.common.models.metaModel
{
	using System.Collections;
	
	public class ComponentCollection:AbstractMetaModelCollection, IComponentCollection
	{
		public ComponentCollection()
		{
		}
		
		public ComponentCollection(ArrayList elements):base(elements)
		{
		}

		public virtual IComponent nextElement()
		{
			ArrayList tempArrayList;
			int tempInt;
			tempInt = m_Index;
			tempArrayList = m_Elements;
			m_Index = tempInt + 1;
			return (IComponent) (tempArrayList[tempInt]);
		}

		public virtual void  addElement(IComponent element)
		{
			m_Elements.Add(element);
		}
	}
}
