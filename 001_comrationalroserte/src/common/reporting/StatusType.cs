/*
 * Five shared instances and a private constructor form a closed set of status kinds, compared by
 * reference with ==.
 */
namespace com.rational.rose.rte.common.reporting
{
	public class StatusType
	{
		
		public static StatusType WARNING = new StatusType();
		
		public static StatusType ERROR = new StatusType();
		
		public static StatusType DEBUG = new StatusType();
		
		public static StatusType ROSE_STATUS = new StatusType();
		
		public static StatusType CRASH = new StatusType();
		
		private StatusType()
		{
		}
	}
}
