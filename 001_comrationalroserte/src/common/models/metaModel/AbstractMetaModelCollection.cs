namespace com.rational.rose.rte.common.models.metaModel
{
	/// <summary> Title:         AbstractMetaModelCollection
	/// Description: This class implements the IAbstractMetaModelCollection interface
	/// used to imlpement basic retrieval of meta model elements.  This
	/// class does not implement any insertion or deletion of items.
	/// </summary>
	public abstract class AbstractMetaModelCollection:AbstractCommonCollection, IAbstractMetaModelCollection
	{
		
		/// <summary> Create an instance of this class.
		/// </summary>
		public AbstractMetaModelCollection():base()
		{
			// Replaces the list that the base constructor just created.
			m_Elements = new System.Collections.ArrayList(10);
		}
		
		/// <summary> Create an instance of this class with the elements supplied
		/// in the vector.
		/// </summary>
		public AbstractMetaModelCollection(System.Collections.ArrayList elements):base()
		{
			m_Elements = elements;
		}
		
		/// <summary> Adds an element to the collection.  <b> Note: <b> The object MUST be an  IMetaModelItem.
		/// </summary>
		/// <param name="item">IMetaModelItem to add.
		/// </param>
		private void  addMetaModelItem(IMetaModelItem item)
		{
			m_Elements.Add(item);
		}
		
		/// <summary> Append the supplied collection to this collection.
		/// </summary>
		/// <param name="metaModelCollection">collection to append to this collection.
		/// </param>
		public virtual void  append(IAbstractMetaModelCollection metaModelCollection)
		{
			// The cast requires an AbstractMetaModelCollection. The source's cursor ends at its
			// end, and this collection's own cursor is kept.
			if (metaModelCollection != null)
			{
				AbstractMetaModelCollection tmp = (AbstractMetaModelCollection) metaModelCollection;
				int tmpIndex = m_Index;
				tmp.resetIndex();
				int remaining = tmp.m_Elements.Count;
				
				while (remaining-- > 0 && tmp.hasMoreElements())
				{
					addMetaModelItem(tmp.nextMetaModelItem());
				}
				m_Index = tmpIndex;
			}
		}
		
		/// <summary> Answer with the next IMetaModelItem in this collection.  <code>hasMoreElements <code> should  be checked before
		/// using this method.
		/// </code></code>
		/// </summary>
		/// <returns> IMetaModelItem  The next element in this collection.
		/// </returns>
		public virtual IMetaModelItem nextMetaModelItem()
		{
			// Throws past the end. The cast fails if a non-IMetaModelItem was added through
			// addElement.
			return (IMetaModelItem) m_Elements[m_Index++];
		}
		
		/// <summary> Answer back with an IMetaModelItemCollection based on the contents of this class.  Used mostly for compatibility with the
		/// ROSE C++ interfaces.
		/// </summary>
		public virtual IMetaModelItemCollection asMetaModelItemCollection()
		{
			// The new collection is built over the same list as this one.
			IMetaModelItemCollection collection = new MetaModelItemCollection(m_Elements);
			return collection;
		}
	}
}
