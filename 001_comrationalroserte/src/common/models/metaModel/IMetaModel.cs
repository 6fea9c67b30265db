using com.rational.rose.rte.common.models.metaModel.graph;

namespace com.rational.rose.rte.common.models.metaModel
{
	/// <summary>
	/// Summary description for IMetaModel.
	/// </summary>
	public interface IMetaModel : IMetaModelItem
	{
		IMetaModelElementCollection AllMetaModelElements{get;}
		/// <summary>
		/// Graph view of the model; root nodes are reached through IGraph.getAllRootNodes.
		/// </summary>
		IGraph Graph{get;}
	}
}
