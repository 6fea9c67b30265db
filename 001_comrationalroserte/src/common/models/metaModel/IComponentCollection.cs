namespace com.rational.rose.rte.common.models.metaModel
{
	/// <summary>
	/// Summary description for IComponentCollection.
	/// </summary>
	public interface IComponentCollection : IAbstractMetaModelCollection
	{
		bool hasMoreElements();
		IComponent nextElement();
		/// <summary>
		/// Rewinds the cursor; without it a second pass over the collection yields nothing.
		/// </summary>
		void resetIndex();
		void addElement(IComponent element);
	}
}
