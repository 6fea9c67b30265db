using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.asp
{
	/// <summary> An iterable collection for objects implementing ISubRoutine.</summary>
	public class SubRoutineCollection:AbstractMetaModelCollection, ISubRoutineCollection
	{
		/// <seealso cref="IAbstractMetaModelCollection#nextElement">
		/// </seealso>
		public virtual ISubRoutine nextElement()
		{
			// Advances the cursor; the caller must check hasMoreElements first.
			return (ISubRoutine) m_Elements[m_Index++];
		}
		
		public virtual void  addElement(ISubRoutine element)
		{
			m_Elements.Add(element);
		}
	}
}
