/*
 * Builds XML from a traverser's node graph, checks root nodes, and writes the result to a file.
 */
using System;
namespace com.rational.rose.rte.common.reporting
{
	
	
	public interface IXmlWriter
	{
		IXmlTraverser Traverser
		{
			set;
			
		}
		void  generateXml();
		
		void  writeFile(System.String fileName);
		
		void  buildNewXmlDocument();
		
		bool isRootNode(IXmlNode node);
	}
}
