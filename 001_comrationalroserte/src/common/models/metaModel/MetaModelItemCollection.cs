/*
 * Typed cursor over model items as returned by MetaModelItemChildren. addElement appends, and
 * nextElement reads the entry at the index before advancing it. nextElement fails past the end, so
 * each read follows a hasMoreElements check.
 */
namespace com.rational.rose.rte.common.models.metaModel
{
	using System.Collections;
	
	public class MetaModelItemCollection:AbstractMetaModelCollection, IMetaModelItemCollection
	{
		public MetaModelItemCollection()
		{
		}
		
		public MetaModelItemCollection(ArrayList elements):base(elements)
		{
		}

		public virtual IMetaModelItem nextElement()
		{
			ArrayList tempArrayList;
			int tempInt;
			tempInt = m_Index;
			tempArrayList = m_Elements;
			m_Index = tempInt + 1;
			return (IMetaModelItem) (tempArrayList[tempInt]);
		}

		public virtual void  addElement(IMetaModelItem element)
		{
			m_Elements.Add(element);
		}
	}
}
