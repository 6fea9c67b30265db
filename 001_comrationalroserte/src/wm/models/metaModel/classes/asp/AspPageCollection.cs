using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.asp
{
	/// <summary> An iterable collection for objects implementing IAspPage.</summary>
	public class AspPageCollection:AbstractMetaModelCollection, IAspPageCollection
	{
		/// <seealso cref="IAbstractMetaModelCollection#nextElement">
		/// </seealso>
		public virtual IAspPage nextElement()
		{
			// Advances the cursor; the caller must check hasMoreElements first.
			return (IAspPage) m_Elements[m_Index++];
		}
		
		public virtual void  addElement(IAspPage element)
		{
			m_Elements.Add(element);
		}
	}
}
