/*
 * Sorts short status messages into three lists by type: warnings, errors (which also take crashes)
 * and ROSE_STATUS messages, while debug messages are not stored. Each list keeps arrival order,
 * and the properties hand back arrays built from the lists by Utilities.stringArrayFromVector.
 */
using System;
using System.Resources ;
using System.Collections ;

namespace com.rational.rose.rte.common.reporting
{
	public class StatusMessageSummary : IStatusMessageSummary
	{
		private System.Collections.ArrayList m_StatusMessages = new System.Collections.ArrayList(10);
		private System.Collections.ArrayList m_WarningMessages = new System.Collections.ArrayList(10);
		private System.Collections.ArrayList m_ErrorMessages = new System.Collections.ArrayList(10);

		public StatusMessageSummary()
		{
		}
		
		/// <returns> the error message vector</returns>
		public virtual System.String[] Errors
		{
			get
			{
				return com.rational.rose.rte.common.utility.Utilities.stringArrayFromVector(m_ErrorMessages);
			}
			
		}
		
		/// <returns> the warning message vector</returns>
		public virtual System.String[] Warnings
		{
			get
			{
				return com.rational.rose.rte.common.utility.Utilities.stringArrayFromVector(m_WarningMessages);
			}
			
		}
		
		/// <returns> the status message vector</returns>
		public virtual System.String[] Status
		{
			get
			{
				
				return com.rational.rose.rte.common.utility.Utilities.stringArrayFromVector(m_StatusMessages);
			}
			
		}
		
		internal virtual void  addMessage(StatusType statusType, System.String message)
		{
			// Types are compared by reference with the shared StatusType instances, so CRASH and
			// ERROR share one list and DEBUG matches no branch.
			if (statusType == StatusType.WARNING)
			{
				m_WarningMessages.Add(message);
			}
			else if (statusType == StatusType.CRASH || statusType == StatusType.ERROR)
			{
				m_ErrorMessages.Add(message);
			}
			else if (statusType == StatusType.ROSE_STATUS)
			{
				m_StatusMessages.Add(message);
			}
		}
	}
}
