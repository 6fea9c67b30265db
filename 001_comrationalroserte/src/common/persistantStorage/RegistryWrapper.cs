/*
 * Reads and writes Windows registry keys and values in the local machine or current user hive, and
 * maps COM ProgIDs to CLSIDs and back through the classes root hive. Every method that takes a
 * keyType picks its hive the same way. An HKLM instance selects the local machine, and anything
 * else, HKCU or null alike, selects the current user. A missing key makes the writers and
 * getKeyValue throw RegistryWrapperException, while the existence checks and the CLSID lookups
 * answer false or null instead.
 */
using System; 
using System.Collections;
using Microsoft.Win32;

using com.rational.rose.rte.common.utility ;

namespace com.rational.rose.rte.common.persistantStorage
{
	public partial class RegistryWrapper
	{
		public class Constants
		{
			public const System.String WM_HKEY_LOCAL_MACHINE = "Software\\Rational Software\\Rose\\AddIns\\Web Modeler";
			public const System.String WM_HKEY_LOCAL_MACHINE_ROSEINSTALL = "Software\\Rational Software\\Rose";
			
			public const System.String DEBUG_OUTPUT_DIRECTORY_KEY_VALUE_NAME = "DebugOutputDirectory";
			public const System.String DEBUG_OUTPUT_TYPE_KEY_VALUE_NAME = "DebugType";
			public const System.String DEBUG_OUTPUT_FILELIST_KEY_VALUE_NAME = "DebugFileList";
			public const System.String DEBUG_EXTENDED = "DebugExtended";
			public const System.String DEBUG_BYPASS_WIZARDS = "DebugBypassWizards";
			public const System.String STATUS_OUTPUT_FILE = "StatusOutputFile";
			public const System.String GRAPHICS_KEY_VALUE_NAME = "GraphicsLocation";
			public const System.String HELPFILENAME_KEY_VALUE_NAME = "HelpFileName";
			public const System.String HELPFILEDIR_KEY_VALUE_NAME = "HelpFileDir";
			
			public const System.String WM_HKEY_CURRENT_USER = "Software\\Rational Software\\Rose\\AddIns\\Web Modeler";
			
			public const System.String WM_LAST_VD_LOCATION_KEY_VALUE_NAME = "LastVirtualDirectoryLocation";
			public const System.String WM_LAST_VD_NAME_KEY_VALUE_NAME = "LastVirtualDirectoryName";
			public const System.String WM_LAST_VD_URL_KEY_VALUE_NAME = "LastVirtualDirectoryURL";
			public const System.String WM_LAST_VD_PLATFORM_KEY_VALUE_NAME = "LastVirtualDirectoryPlatform";
			public const System.String WM_PARSER_ERROR_THRESHOLD = "PARSER_ERROR_THRESHOLD";
			
			public const System.String XML_HKEY_CURRENT_USER = "Software\\Rational Software\\Rose\\AddIns\\Xml Schema";
		
		}
		
		/// <summary>
		/// Empty marker types: only the runtime type matters, since each method tests keyType with
		/// "is HKLM" and reads no member.
		/// </summary>
		public class HKLM:IRegistryKeyType
		{
		}
		public class HKCU:IRegistryKeyType
		{
		}
		
		/// <summary>
		/// Shared markers to pass as keyType; because the hive is chosen by type, a new HKLM()
		/// would select the same hive.
		/// </summary>
		public static readonly HKLM m_HKLM=new HKLM();
		public static readonly HKCU m_HKCU=new HKCU();
		
		/// <summary>
		/// Creates a key with a value.  The value here is a String
		/// </summary>
		/// <param name="registryKey"></param>
		public virtual void  createKeyValueAsString(IRegistryKeyType keyType, System.String registryKey, System.String keyValueLookup, System.String keyValue)
		{
			RegistryKey rk = null;
			
			if (keyType is HKLM)
			{
				// Opens the key writable (second argument true), which SetValue needs; the key
				// must already exist, so a new path needs createSubKey first.
				rk = Registry.LocalMachine.OpenSubKey(registryKey, true);
			}
			else
			{
				rk = Registry.CurrentUser.OpenSubKey(registryKey, true);
			}
			
			// OpenSubKey returns null for a missing key, and this turns that into an exception
			// before SetValue is reached.
			if (rk == null)
			{
				throw new RegistryWrapperException("Cannot find registry key: " + registryKey);
			}
			
			try
			{
				rk.SetValue(keyValueLookup, keyValue);
			}
			catch (System.Exception)
			{
				throw new RegistryWrapperException("Cannot create key: " + keyValueLookup + " with value: " + keyValue);
			}
		}
		
		/// <summary>
		/// Creates a subkey under HKLM or HKCU
		/// </summary>
		/// <param name="keyToCreate"></param>
		public virtual void  createSubKey(IRegistryKeyType keyType, System.String keyToCreate)
		{
			RegistryKey rk = null;
			
			if (keyType is HKLM)
			{
				// CreateSubKey opens the key if it already exists and otherwise creates every
				// missing level, so repeating the call for one path succeeds; the returned key is
				// only null-checked.
				rk = Registry.LocalMachine.CreateSubKey(keyToCreate);
			}
			else
			{
				rk = Registry.CurrentUser.CreateSubKey(keyToCreate);
			}
			
			if (rk == null)
			{
				throw new RegistryWrapperException("Could not create subkey: " + keyToCreate);
			}
		}
		
		/// <summary>
		/// Gets a registry value as a string
		/// </summary>
		/// <param name="keyValueLookup"></param>
		/// <returns></returns>
		public static System.String getKeyValue(IRegistryKeyType keyType, System.String registryKey, System.String keyValueLookup)
		{
			RegistryKey rk = null;
			
			if (keyType is HKLM)
			{
				rk = Registry.LocalMachine.OpenSubKey(registryKey);
			}
			else
			{
				rk = Registry.CurrentUser.OpenSubKey(registryKey);
			}
			
			if (rk == null)
			{
				throw new RegistryWrapperException("Cannot find registry key: " + registryKey);
			}
			
			// GetValue returns null for an absent value, so a missing value gives null but a
			// missing key throws; an empty name reads the default value, and a value stored as a
			// number fails this cast with InvalidCastException.
			System.String retVal = (System.String) rk.GetValue(keyValueLookup);
			return retVal;
		}
		
		/// <summary>
		/// Checks to see if there is an entry for a key
		/// </summary>
		/// <param name="registryKey"></param>
		/// <returns></returns>
		public virtual bool keyExists(IRegistryKeyType keyType, System.String registryKey)
		{
			RegistryKey rk = null;
			
			if (keyType is HKLM)
			{
				rk = Registry.LocalMachine.OpenSubKey(registryKey);
			}
			else
			{
				rk = Registry.CurrentUser.OpenSubKey(registryKey);
			}
			
			// Only the key's presence counts; a key with no values still answers true.
			if (rk == null)
			{
				return false;
			}
			
			return true;
		}
		
		/// <summary>
		/// Checks to see if there is an entry for a keyvalue on a key
		/// </summary>
		/// <param name="registryKey"></param>
		/// <returns></returns>
		public virtual bool keyValueExists(IRegistryKeyType keyType, System.String registryKey, System.String keyValue)
		{
			RegistryKey rk = null;
			
			if (keyType is HKLM)
			{
				rk = Registry.LocalMachine.OpenSubKey(registryKey);
			}
			else
			{
				rk = Registry.CurrentUser.OpenSubKey(registryKey);
			}
			
			if (rk == null)
			{
				return false;
			}
			
			// The keyValue argument is a value name, not value data, and the match over all the
			// key's value names is left to Utilities.stringArrayContainsIgnoreCase.
			System.String[] keyValues = rk.GetValueNames();
			if (Utilities.stringArrayContainsIgnoreCase(keyValues, keyValue))
			{
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Reads the default value of the CLSID subkey under the ProgID's top-level key; a missing
		/// key, subkey or default value each yields null rather than an exception.
		/// </summary>
		public virtual System.String getClsidFromProgId(System.String progId)
		{
			RegistryKey rk = Registry.ClassesRoot.OpenSubKey(progId);
			if (rk == null)
			{
				return null;
			}
			RegistryKey clsidKey = rk.OpenSubKey("CLSID");
			if (clsidKey == null)
			{
				return null;
			}
			System.String clsidValue = (System.String) clsidKey.GetValue(""); // get default value
			if (clsidValue == null)
			{
				return null;
			}
			return Utilities.stripCharactersFromString(clsidValue, "{}");
		}
		
		public virtual System.String[] getProgIdFromClassId(System.String classIdToSearch)
		{
			// Two spellings are compared, the stripped input and that text wrapped in braces, so a
			// stored value with or without braces can match; if {ab-12} strips to ab-12, both
			// AB-12 and {ab-12} match after upper-casing.
			System.String inputString = Utilities.stripCharactersFromString(classIdToSearch, "{}");
			System.String inputStringWithBrackets = "{" + inputString + "}";
			
			// Every top-level key of the classes root is opened in turn, so the cost grows with
			// the hive, and matches keep GetSubKeyNames order.
			System.String[] candidateProgIds = Registry.ClassesRoot.GetSubKeyNames();
			ArrayList possibleMatches = new ArrayList(10);
			for (int idIndex = 0; idIndex < candidateProgIds.Length; idIndex++)
			{
				System.String candidateProgId = candidateProgIds[idIndex];
				RegistryKey candidateProgIdKey = Registry.ClassesRoot.OpenSubKey(candidateProgId);
				RegistryKey candidateProgIdClsidKey = candidateProgIdKey.OpenSubKey("clsid");
				if (candidateProgIdClsidKey != null)
				{
					System.String clsidFromCandidate = (System.String) candidateProgIdClsidKey.GetValue(""); // get default value
					if (clsidFromCandidate != null)
					{
						// Several ProgIDs can point at one CLSID, so every match is collected.
						if (clsidFromCandidate.ToUpper().Equals(inputString.ToUpper()) || clsidFromCandidate.ToUpper().Equals(inputStringWithBrackets.ToUpper()))
							possibleMatches.Add(candidateProgId);
					}
				}
			}
			
			int sizeMatches = possibleMatches.Count;
			// No match gives null rather than an empty array, so callers must test for null before
			// reading Length.
			if (sizeMatches == 0)
				return null;
			
			System.String[] retval = new System.String[sizeMatches];
			for (int outputIndex = 0; outputIndex < sizeMatches; outputIndex++)
				retval[outputIndex] = (System.String) possibleMatches[outputIndex];
			
			return retval;
		}
		
		public static void  main(System.String[] args)
		{
			RegistryWrapper rw = new RegistryWrapper();
			System.String classId = "{7116AA5E-3E38-47EA-B70F-E5A56B423B97}";
			
			rw.getProgIdFromClassId(classId);
			System.Console.Out.WriteLine("done.");
		}
	}
}
