namespace com.rational.rose.rte.common.models.metaModel
{
	/// <summary>
	/// Cursor-style collection of realize relations; resetIndex before each pass.
	/// </summary>
	public interface IRealizeRelationCollection : IAbstractMetaModelCollection
	{
		bool hasMoreElements();
		IRealizeRelation nextElement();
		void resetIndex();
		void addElement(IRealizeRelation element);
	}
}
