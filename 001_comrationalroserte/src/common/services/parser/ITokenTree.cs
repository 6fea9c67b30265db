/*
 * Declares a store of code-model elements split into unique and non-unique nodes. A storage key
 * returns a single unique node, or a collection of non-unique nodes. Within a non-unique group,
 * elements can also be matched by a token key and value.
 */
namespace com.rational.rose.rte.common.services.parser
{
	/// <summary>
	/// Summary description for ITokenTree.
	/// </summary>
	public interface ITokenTree
	{
		ICodeModelElementCollection AllNodes
		{
			get;
		}
		ICodeModelElementCollection AllNonUniqueNodes
		{
			get;
		}
		ICodeModelElementCollection AllUniqueNodes
		{
			get;
		}
		int Count
		{
			get;
		}
		void addNonUniqueNode(ICodeModelElement element);
		void addUniqueNode(ICodeModelElement element);
		bool existsInTree(string storageKey);
		ICodeModelElementCollection findNonUniqueNodeInANonUniqueNodeCollection(string storageKey, string tokenKey, string tokenValue);
		/// <summary>
		/// Takes the same three arguments as the method above but returns a single element instead
		/// of a collection.
		/// </summary>
		ICodeModelElement findUniqueNodeInANonUniqueNodeCollection(string storageKey, string tokenKey, string tokenValue);
		ICodeModelElementCollection getNonUniqueNodes(string storageKey);
		ICodeModelElement getUniqueNode(string storageKey);
	}
}
