/*
 * Two requester labels, as static readonly strings in a struct with no instance data.
 */
using System;
namespace com.rational.rose.rte.common.reporting
{
	
	
	public struct IReportingFacade_Fields
	{
		
		public static readonly System.String OUTPUT_REQUESTER_DEVELOPER = "developer";
		public static readonly System.String OUTPUT_REQUESTER_QE = "QE";
	}
}
