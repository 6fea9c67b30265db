/*
 * Read-only view of collected errors, warnings and status messages as string arrays.
 */
using System;
namespace com.rational.rose.rte.common.reporting
{
	
	
	public interface IStatusMessageSummary
	{
		System.String[] Errors
		{
			get;	
		}
		
		System.String[] Warnings
		{
			get;	
		}
		
		System.String[] Status
		{
			get;	
		}
	}
}
