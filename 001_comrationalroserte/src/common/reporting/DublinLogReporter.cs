/*
 * Forwards only warnings and errors, in their short localized form, to the RTE facade's log from
 * WebModelerFactory; other types are dropped.
 */
using System;
namespace com.rational.rose.rte.common.reporting
{
	
	
	public class DublinLogReporter:IStatusReporter
	{
		
		public virtual void  reportStatus(StatusType statusType, System.String localizedMessage, System.String verboseLocalizedMessage)
		{
			if (statusType == StatusType.WARNING || statusType == StatusType.ERROR)
			{
				com.rational.rose.rte.wm.WebModelerFactory.Instance.RTEFacade.writeToLog(localizedMessage);
			}
		}
	}
}
