using System;

namespace com.rational.rose.rte.common.xmlDiff
{
	/// <summary>
	/// Start of the XmlDiff command-line tool: hands the arguments to XmlDiff.main.
	/// </summary>
	public class Program
	{
		[STAThread]
		public static void Main(System.String[] args)
		{
			XmlDiff.main(args);
		}
	}
}
