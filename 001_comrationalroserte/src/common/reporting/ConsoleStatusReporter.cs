/*
 * Writes only the verbose message text to standard output, one line per report, whatever its
 * status type.
 */
using System;
namespace com.rational.rose.rte.common.reporting
{
	
	
	public class ConsoleStatusReporter:IStatusReporter
	{
		
		public virtual void  reportStatus(StatusType statusType, System.String localizedMessage, System.String verboseLocalizedMessage)
		{
			System.Console.Out.WriteLine(verboseLocalizedMessage);
		}
	}
}
