using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.classes
{
	/// <summary>
	/// This interface defines the functionality for a collection
	/// of Include-Objects.
	/// </summary>
	public interface IIncludeCollection : IAbstractMetaModelCollection
	{
		/// <summary>
		/// Cursor-style; resetIndex before each pass.
		/// </summary>
		bool hasMoreElements();
		IInclude nextElement();
		void resetIndex();
		void addElement(IInclude element);

	}
}
