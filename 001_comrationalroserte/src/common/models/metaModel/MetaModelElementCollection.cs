/*
 * Typed cursor over model elements, used by MetaModel to hand out its registered set. nextElement
 * returns the current entry and moves the index on, so each call needs a prior hasMoreElements
 * check; reading past the end throws.
 */
namespace com.rational.rose.rte.common.models.metaModel
{
	using System.Collections;
	
	public class MetaModelElementCollection:AbstractMetaModelCollection, IMetaModelElementCollection
	{
		public MetaModelElementCollection()
		{
		}
		
		public MetaModelElementCollection(ArrayList elements):base(elements)
		{
		}

		public virtual IMetaModelElement nextElement()
		{
			ArrayList tempArrayList;
			int tempInt;
			tempInt = m_Index;
			tempArrayList = m_Elements;
			m_Index = tempInt + 1;
			return (IMetaModelElement) (tempArrayList[tempInt]);
		}

		public virtual void  addElement(IMetaModelElement element)
		{
			m_Elements.Add(element);
		}
	}
}
