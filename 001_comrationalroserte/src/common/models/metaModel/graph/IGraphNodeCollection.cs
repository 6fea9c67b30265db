/*
 * Declares a collection of graph nodes with hasMoreElements/nextElement iteration, resetIndex,
 * append, add, bool-returning removal, a size and an Empty flag.
 */
namespace com.rational.rose.rte.common.models.metaModel.graph
{
	/// <summary>
	/// Summary description for IGraphNodeCollection.
	/// </summary>
	public interface IGraphNodeCollection
	{
		bool Empty{get;}
		void append(IGraphNodeCollection aCollection);
		bool hasMoreElements();
		IGraphNode nextElement();
		void resetIndex();
		void addElement(IGraphNode element);
		bool removeElement(IGraphNode item);
		int size();
	}
}
