/*
 * A status sink whose reportStatus does nothing, so registering it drops every message.
 */
using System;
namespace com.rational.rose.rte.common.reporting
{
	
public class RenoLogReporter:IStatusReporter
{
	
	public virtual void  reportStatus(StatusType statusType, System.String localizedMessage, System.String verboseLocalizedMessage)
	{
	}
}
}
