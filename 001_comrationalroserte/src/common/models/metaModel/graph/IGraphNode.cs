/*
 * Declares a graph node that is also a property container, with a settable nesting level and a
 * collection of adjacent nodes.
 */
using com.rational.rose.rte.common.utility;
namespace com.rational.rose.rte.common.models.metaModel.graph
{
	/// <summary>
	/// Summary description for IGraphNode.
	/// </summary>
	public interface IGraphNode : IPropertyContainer
	{
		int getNestingLevel();
		void setNestingLevel(int nestingLevel); 
		IGraphNodeCollection getAdjacentNodes();
	}
}
