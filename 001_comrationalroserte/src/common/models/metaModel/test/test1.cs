/*
 * Its lowercase main is not a C# entry point; it returns immediately.
 */
namespace com.rational.rose.rte.common.models.metaModel.test
{
	using System;
	
	public class test1
	{
		
		public static void  main(System.String[] args)
		{
		}
	}
}
