/*
 * Typed cursor over realize relations. Entries are appended in order, and nextElement hands out
 * the one at the index before incrementing it. Reading beyond the last entry throws, so pair each
 * call with hasMoreElements.
 */
namespace com.rational.rose.rte.common.models.metaModel
{
	using System.Collections;
	
	public class RealizeRelationCollection:AbstractMetaModelCollection, IRealizeRelationCollection
	{
		public RealizeRelationCollection()
		{
		}
		
		public RealizeRelationCollection(ArrayList elements):base(elements)
		{
		}

		public virtual IRealizeRelation nextElement()
		{
			ArrayList tempArrayList;
			int tempInt;
			tempInt = m_Index;
			tempArrayList = m_Elements;
			m_Index = tempInt + 1;
			return (IRealizeRelation) (tempArrayList[tempInt]);
		}

		public virtual void  addElement(IRealizeRelation element)
		{
			m_Elements.Add(element);
		}
	}
}
