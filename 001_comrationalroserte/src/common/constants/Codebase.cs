/*
 * Two fixed instances act as markers compared by reference; the private constructor allows no
 * others.
 */
namespace com.rational.rose.rte.common.constants
{
	public class Codebase
	{
		public static Codebase DUBLIN = new Codebase();
		public static Codebase RENO = new Codebase();

		private Codebase(){}
	}
}
