/*
 * Declares a tree node with a name, a parent, children, token data and a settable Visited flag.
 */
using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.common.reporting
{
	/// <summary>
	/// Comment
	/// </summary>
	public interface INode
	{
		bool Visited { get; set; }
		string Name { get; }
		INode[] Children { get; }
		INode Parent { get; }
		ITokenData TokenData { get; }
	}
}
