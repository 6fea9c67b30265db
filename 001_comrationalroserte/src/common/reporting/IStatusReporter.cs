/*
 * One sink for status messages, receiving the type, short text and verbose text.
 */
using System;
namespace com.rational.rose.rte.common.reporting
{
	
	
	public interface IStatusReporter
	{
		void  reportStatus(StatusType statusType, System.String localizedMessage, System.String verboseLocalizedMessage);
	}
}
