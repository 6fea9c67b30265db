/*
 * Two instances compared by reference name debug modes. ToString gives "Developer" for DEVELOPER
 * and "QE" for any other instance.
 */
namespace com.rational.rose.rte.common.constants
{
	public class DebugType
	{
		public static readonly DebugType DEVELOPER = new DebugType();
		public static readonly DebugType QE = new DebugType();

		public const string DEV_STRING = "Developer";
		public const string QE_STRING = "QE";

		private DebugType(){}

		public override string ToString()
		{
			if (this == DEVELOPER)
				return DEV_STRING;
			else 
				return QE_STRING;
		}
	}
}
