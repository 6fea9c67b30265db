using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes.asp
{
	/// <summary> An iterable collection for objects implementing IRedirect.</summary>
	public class RedirectCollection:AbstractMetaModelCollection, IRedirectCollection
	{
		/// <seealso cref="IAbstractMetaModelCollection#nextElement">
		/// </seealso>
		public virtual IRedirect nextElement()
		{
			// Advances the cursor; the caller must check hasMoreElements first.
			return (IRedirect) m_Elements[m_Index++];
		}
		
		public virtual void  addElement(IRedirect element)
		{
			m_Elements.Add(element);
		}
	}
}
