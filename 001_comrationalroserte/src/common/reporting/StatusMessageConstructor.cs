/*
 * Builds status message text from localized bundle entries, fetching the localization facade of
 * the WebModelerFactory singleton on every call.
 */
using System;
namespace com.rational.rose.rte.common.reporting
{
	
	
	public class StatusMessageConstructor
	{
		private System.String getMessageType(StatusType statusType)
		{
            com.rational.rose.rte.common.localization.ILocalizationFacade localizationFacade = com.rational.rose.rte.wm.WebModelerFactory.Instance.LocalizationFacade;
            
			if (statusType == StatusType.ERROR)
			{
				return localizationFacade.getLocalizedMessage("REPORTING_ERROR");
			}
			if (statusType == StatusType.DEBUG)
			{
				return localizationFacade.getLocalizedMessage("REPORTING_DEBUG");
			}
			if (statusType == StatusType.ROSE_STATUS)
			{
				return localizationFacade.getLocalizedMessage("REPORTING_STATUS");
			}
			if (statusType == StatusType.WARNING)
			{
				return localizationFacade.getLocalizedMessage("REPORTING_WARNING");
			}
			if (statusType == StatusType.CRASH)
			{
				return localizationFacade.getLocalizedMessage("REPORTING_CRASH");
			}
			// A null statusType matches none of the checks above and falls through to an empty
			// label.
			return "";
		}
		
		internal virtual System.String makeMessage(System.String bundleKey, System.String[] args)
		{
            com.rational.rose.rte.common.localization.ILocalizationFacade localizationFacade = com.rational.rose.rte.wm.WebModelerFactory.Instance.LocalizationFacade;
            
			System.String message = localizationFacade.getLocalizedMessage(bundleKey);
			// Formatting is skipped when args is null or its first entry is empty; otherwise
			// String.Format fills the placeholders, so bundle text "Parsed {0} files" with args
			// ["12"] becomes "Parsed 12 files".
			if (args == null || args[0].Equals(""))
			{
				return message;
			}
			else
			{
				return System.String.Format(message, args);
			}
		}
		
		internal virtual System.String makeVerboseMessage(StatusType statusType, System.Object callingService, System.String bundleKey, System.String[] args)
		{
			System.String message = makeMessage(bundleKey, args);
			// The prefix is the last dot-separated part of the caller's full type name, and the
			// result is label, three spaces, prefix, colon, two spaces, message: an ERROR from
			// a.b.Parser reads "<error label>   Parser:  Parsed 12 files".
			System.String servicePrefix = com.rational.rose.rte.common.utility.Utilities.getLastToken(callingService.GetType().FullName, ".");
			
			message = getMessageType(statusType) + "   " + servicePrefix + ":  " + message;
			return message;
		}
		
		internal virtual System.String makeDebugMessage(System.Object callingService, System.String message)
		{
			System.String servicePrefix = com.rational.rose.rte.common.utility.Utilities.getLastToken(callingService.GetType().FullName, ".");
			
			System.String outMessage = getMessageType(StatusType.DEBUG) + "   " + servicePrefix + ":  " + message;
			
			return outMessage;
		}
	}
}
