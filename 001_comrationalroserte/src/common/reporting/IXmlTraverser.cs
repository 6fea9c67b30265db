/*
 * Exposes the root XML nodes and a flag saying whether they are populated.
 */
namespace com.rational.rose.rte.common.reporting
{
	/// <summary>
	/// Comment
	/// </summary>
	public interface IXmlTraverser
	{
		bool Populated{get;}
		IXmlNode[] RootNodes { get; }
	}
}
