namespace com.rational.rose.rte.common.reporting
{
	/// <summary>
	/// Comment
	/// </summary>
	public interface IXmlWriter
	{
		IXmlTraverser Traverser { set; }
		/// <summary>
		/// Builds the XML from the traverser, so set Traverser first.
		/// </summary>
		void generateXml();
		bool isRootNode(IXmlNode node);
		void writeFile(string fileName);
	}
}
