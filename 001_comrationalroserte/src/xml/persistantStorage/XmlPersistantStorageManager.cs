using System.Collections;
using RegistryWrapper = com.rational.rose.rte.common.persistantStorage.RegistryWrapper;
using PersistantStorageManager = com.rational.rose.rte.common.persistantStorage.PersistantStorageManager;
using IPropertyContainer = com.rational.rose.rte.common.utility.IPropertyContainer;
using PropertyContainer = com.rational.rose.rte.common.utility.PropertyContainer;
using Utilities = com.rational.rose.rte.common.utility.Utilities;

namespace com.rational.rose.rte.xml.persistantStorage
{
	/// <summary> The <code>XmlPersistantStorageManager</code> class manages access and creation
	/// * of the registry values used by the Xml add-in.
	/// * @since		1.0
	/// </summary>
	public class XmlPersistantStorageManager : PersistantStorageManager, IXmlPersistantStorageFacade
	{
		/// <summary>
		/// Only the exact, case-sensitive value "TRUE" disables directed modelling. Any other
		/// value, such as "true" or "FALSE", leaves it enabled. A missing key would make
		/// getValueByKey's result null, and the call to Equals would throw.
		/// </summary>
		virtual public bool DirectedModelingEnabled
		{
			get
			{
				// flags
				if (m_UserPreferences.getValueByKey("DIRECTED_MODELING_OFF").Equals("TRUE"))
					return false;
				
				return true;
			}
			
		}
		virtual public bool ShowNewNamespaceDialog
		{
			set
			{
				// The value is written to the registry first and then to the cached container, so
				// the two stay in step. The setter relies on "NEW_NAMESPACE_DIALOG" having been
				// added by populateUserPreferences.
				m_Registry.createKeyValueAsString(RegistryWrapper.m_HKCU, "Software\\Rational Software\\Rose\\AddIns\\Xml Schema", "NEW_NAMESPACE_DIALOG", (value)?"TRUE":"FALSE");
				m_UserPreferences.setValueAtIndex(m_UserPreferences.getIndexOfKey("NEW_NAMESPACE_DIALOG"), (value)?"TRUE":"FALSE");
			}
		}
		public override IPropertyContainer UserPreferences
		{
			get
			{
				return m_UserPreferences;
			}
			
			// Assigning this writes every key in the given container to the registry. It does not
			// replace m_UserPreferences, so the getter keeps returning the values loaded at
			// construction.
			set
			{
				System.String[] keyNames = value.Keys;
				
				for (int i = 0; i < keyNames.Length; i++)
				{
					m_Registry.createKeyValueAsString(RegistryWrapper.m_HKCU, "Software\\Rational Software\\Rose\\AddIns\\Xml Schema", keyNames[i], value.getValueByKey(keyNames[i]));
				}
			}
			
		}
		/// <summary> the user preferences collection
		/// *
		/// </summary>
		private IPropertyContainer m_UserPreferences;

		/// <summary> Default constructor.
		/// * @clsfcn				constructor()
		/// * @description			default constructor
		/// 						creates the user preferences collection
		/// * @return				none
		/// * @exceptions
		/// * @side effects
		/// </summary>
		public XmlPersistantStorageManager()
		{
			// The keys must exist, with their default values, before populateUserPreferences reads
			// them. Reversing these two calls could load missing values.
			createRegistryKeys();
			populateUserPreferences();
		}

		/// <summary> retrieve the flags
		/// * 
		/// * @clsfcn				showNewNamespaceDialog()
		/// * @description			returns Boolean
		/// * @return				Boolean
		/// * @exceptions
		/// * @side effects
		/// </summary>
		public virtual bool showNewNamespaceDialog()
		{
			// This uses the same exact "TRUE" comparison as DirectedModelingEnabled.
			return m_UserPreferences.getValueByKey("NEW_NAMESPACE_DIALOG").Equals("TRUE");
		}

		/// <summary> createRegistryKeys creates the registry keys if they don't already exist.
		/// * @clsfcn				createRegistryKeys()
		/// * @description			The method createRegistryKeys sets up the Microsoft Windows registry
		/// to denote the bool values of the user preferences
		/// * @return				void
		/// * @exceptions
		/// * @side effects
		/// </summary>
		private void  createRegistryKeys()
		{
			System.String KEY_PATH_STRING = "Software\\Rational Software\\Rose\\AddIns\\Xml Schema";
			
			// Any registry failure is only written to the console. Construction continues, and
			// populateUserPreferences may then read absent values.
			try
			{
				m_Registry.keyExists(RegistryWrapper.m_HKCU, KEY_PATH_STRING);
				m_Registry.createSubKey(RegistryWrapper.m_HKCU, KEY_PATH_STRING);
				
				// An existing value is never overwritten, so a user's saved choice survives a
				// restart.
				if (!m_Registry.keyValueExists(RegistryWrapper.m_HKCU, KEY_PATH_STRING, "DIRECTED_MODELING_OFF"))
				{
					m_Registry.createKeyValueAsString(RegistryWrapper.m_HKCU, KEY_PATH_STRING, "DIRECTED_MODELING_OFF", com.rational.rose.rte.xml.constants.UserPreferences.DIRECTED_MODELING_DEFAULT);
				}
				
				if (!m_Registry.keyValueExists(RegistryWrapper.m_HKCU, KEY_PATH_STRING, "NEW_NAMESPACE_DIALOG"))
				{
					m_Registry.createKeyValueAsString(RegistryWrapper.m_HKCU, KEY_PATH_STRING, "NEW_NAMESPACE_DIALOG", com.rational.rose.rte.xml.constants.UserPreferences.SHOW_NAMESPACE_DEFAULT);
				}
			}
			catch (System.Exception e)
			{
				System.Console.Out.WriteLine(e.Message);
			}
		}

		/// <summary> Retrieves the registry keys themselves and populates the PropertyContainer that
		/// * will be used to load and save user preferences.
		/// */
		private void  populateUserPreferences()
		{
			// The index order, DIRECTED_MODELING_OFF at 0 and NEW_NAMESPACE_DIALOG at 1, is what
			// setValueAtIndex callers see.
			m_UserPreferences = new PropertyContainer();
			System.String KEY_PATH_STRING = "Software\\Rational Software\\Rose\\AddIns\\Xml Schema";
			
			System.String flag1Value = RegistryWrapper.getKeyValue(RegistryWrapper.m_HKCU, KEY_PATH_STRING, "DIRECTED_MODELING_OFF");
			System.String flag2Value = RegistryWrapper.getKeyValue(RegistryWrapper.m_HKCU, KEY_PATH_STRING, "NEW_NAMESPACE_DIALOG");
			
			m_UserPreferences.addValue("DIRECTED_MODELING_OFF", flag1Value);
			m_UserPreferences.addValue("NEW_NAMESPACE_DIALOG", flag2Value);
		}

		/// <summary> The getAllowedValuesForUserPreferences() method returns the allowed string values
		/// of each metaparameter.
		/// * @par name			String value for a user preferences metaparameter
		/// * @return				String
		/// * @see				PersistantStorageManager.getUserPreferences()
		/// * @roseuid 			3ADA76AA008E
		/// */
		public override System.String[] getAllowedValuesForUserPreferences(System.String key)
		{
			// the return vector
			System.Collections.ArrayList returnValue = new System.Collections.ArrayList(10);
			
			// flags
			if (key.Equals("DIRECTED_MODELING_OFF") || key.Equals("NEW_NAMESPACE_DIALOG"))
			{
				// Both flags allow exactly "TRUE" and "FALSE". Any other key gets an empty array.
				returnValue.Add("TRUE");
				returnValue.Add("FALSE");
			}
			return Utilities.stringArrayFromVector(returnValue);
		}

		/// <summary> main
		/// * @par  none
		/// * @return              void
		/// * @exception none
		/// * @see
		/// */
		public static void  main(System.String[] args)
		{
			System.String sKey;
			System.String sLocalizedKey;
			
			XmlFactory factory = XmlFactory.Instance;
			factory.initialize();
			
			com.rational.rose.rte.common.localization.ILocalizationFacade localizer = factory.LocalizationFacade;
			
			com.rational.rose.rte.common.persistantStorage.IPersistantStorageFacade manager = factory.PersistantStorageFacade;
			
			// user preferences
			IPropertyContainer prefs = manager.UserPreferences;
			System.String[] keys = prefs.Keys;
			System.String[] values = prefs.Values;
			
			for (int i = 0; i < keys.Length; i++)
			{
				sKey = keys[i];
				sLocalizedKey = localizer.getLocalizedMessage(keys[i]);
				
				System.Console.Out.WriteLine("The current key is " + sKey + "\t localized: " + localizer.getLocalizedMessage(keys[i]));
				System.Console.Out.WriteLine("The current value is " + values[i] + "\t localized: " + localizer.getLocalizedMessage(values[i]));
				
				System.String[] allowedValues = manager.getAllowedValuesForUserPreferences(keys[i]);
				System.String[] localizedAllowedValues = new System.String[allowedValues.Length];
				
				System.Console.Out.Write("\tAllowed values: ");
				for (int j = 0; j < allowedValues.Length; j++)
				{
					System.Console.Out.Write("\t" + allowedValues[j] + "\t localized: " + localizer.getLocalizedMessage(allowedValues[j]));
				}
				
				// Index 1 is "FALSE" for both flags. An empty allowed list for any other key would
				// throw here.
				prefs.setValueAtIndex(i, allowedValues[1]);
				
				System.Console.Out.WriteLine();
			}
			
			// write flags
			manager.UserPreferences = prefs;
			
			System.Console.Out.WriteLine("Done.");
		}
	}
}
