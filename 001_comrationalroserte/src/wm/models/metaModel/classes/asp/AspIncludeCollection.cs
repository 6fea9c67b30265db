using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.asp
{
	/// <summary> An iterable collection for objects implementing IAspInclude.</summary>
	public class AspIncludeCollection:AbstractMetaModelCollection, IAspIncludeCollection
	{
		/// <seealso cref="IAbstractMetaModelCollection#nextElement">
		/// </seealso>
		public virtual IAspInclude nextElement()
		{
			// Moves the cursor forward; callers check hasMoreElements first, or the read runs past
			// the end.
			return (IAspInclude) m_Elements[m_Index++];
		}
		
		public virtual void  addElement(IAspInclude element)
		{
			m_Elements.Add(element);
		}
	}
}
