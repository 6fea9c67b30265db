namespace com.rational.rose.rte.common.models.metaModel.graph
{
	/// <summary>
	/// Summary description for IGraph.
	/// </summary>
	public interface IGraph
	{
		/// <summary>
		/// Root nodes are those the graph walk starts from.
		/// </summary>
		IGraphNodeCollection getAllRootNodes();
	}
}
