using System;
using com.rational.rose.rte.common.xmlDiff.input;
namespace com.rational.rose.rte.common.xmlDiff
{
	/// <summary> 
	/// Used to test the comparator pipeline
	/// </summary>
	public class Test
	{
		/// <summary>
		/// Parses a fixed input file from the working directory and then drops the result.
		/// </summary>
		public static void  main(System.String[] args)
		{
			InputInfoParser iip = new InputInfoParser("inputFile.xml");
			iip.parse();
		}
	}
}
