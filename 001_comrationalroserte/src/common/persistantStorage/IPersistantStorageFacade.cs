/*
 * Declares access to stored settings. These cover logging switches, debug and status output
 * locations, a graphics location, and user preferences held as a property container together with
 * the allowed values for each preference key. It also provides a wizard-bypass query and
 * conversion between ProgIDs and class IDs.
 */
using com.rational.rose.rte.common.utility;
namespace com.rational.rose.rte.common.persistantStorage
{
	/// <summary>
	/// Summary description for IPersistantStorageFacade.
	/// </summary>
	public interface IPersistantStorageFacade
	{
		bool ExtendedLoggingEnabled{get;}
		string DebugOutputDirectory{get;}
		string StatusOutputFileName{get;}
		bool DebugLoggingEnabled{get;}
		string GraphicsLocation{get;}
		IPropertyContainer UserPreferences{get;set;}
		bool bypassWizards();
		string getClsidFromProgId(string progId);
		/// <summary>
		/// One class ID can yield several ProgIDs, hence the array.
		/// </summary>
		string[] getProgIdsFromClassId(string classId);
		string[] getAllowedValuesForUserPreferences(string key);
	}
}
