/*
 * Typed collection of COM object relations, built on the base class's element list and cursor.
 */
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.asp
{
	/// <summary> An iterable collection for objects implementing IComObjectRelation.</summary>
	public class ComObjectRelationCollection:AbstractMetaModelCollection, IComObjectRelationCollection
	{
		/// <seealso cref="IAbstractMetaModelCollection#nextElement">
		/// </seealso>
		public virtual IComObjectRelation nextElement()
		{
			// Returns the element at the cursor and then advances it. Callers check
			// hasMoreElements first, as AspPage does.
			return (IComObjectRelation) m_Elements[m_Index++];
		}
		
		public virtual void  addElement(IComObjectRelation element)
		{
			m_Elements.Add(element);
		}
	}
}
