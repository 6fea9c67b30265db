#pragma warning disable 1591

namespace com.rational.rose.rte.wm.persistantStorage
{
    using System;
    using System.Collections;

    using IPropertyContainer = com.rational.rose.rte.common.utility.IPropertyContainer;
    using Utilities = com.rational.rose.rte.common.utility.Utilities;
    using PropertyContainer = com.rational.rose.rte.common.utility.PropertyContainer;
    using PersistantStorageManager = com.rational.rose.rte.common.persistantStorage.PersistantStorageManager;
    using RegistryWrapper = com.rational.rose.rte.common.persistantStorage.RegistryWrapper;
    using UserPreferences = com.rational.rose.rte.wm.constants.UserPreferences;

    /// <summary>
    /// Implementation of Common Data Storage interface for Web Modeler.
    /// </summary>
    public class WmPersistantStorageManager : PersistantStorageManager, IWmPersistantStorageFacade
    {
        /// <summary>
        /// Container with user preferences.
        /// </summary>
        private IPropertyContainer m_UserPreferences;

        /// <summary>
        /// Returns the location for a last used virtual directory.
        /// </summary>
        virtual public string LastVirtualDirectoryLocation
        {
            get
            {
                return RegistryWrapper.getKeyValue(RegistryWrapper.m_HKCU, "Software\\Rational Software\\Rose\\AddIns\\Web Modeler", "LastVirtualDirectoryLocation");
            }

            set
            {
                m_Registry.createKeyValueAsString(RegistryWrapper.m_HKCU, "Software\\Rational Software\\Rose\\AddIns\\Web Modeler", "LastVirtualDirectoryLocation", value);
            }
        }

        /// <summary>
        /// Returns the name of the last used virtual directory.
        /// </summary>
        virtual public string LastVirtualDirectoryName
        {
            get
            {
                return RegistryWrapper.getKeyValue(RegistryWrapper.m_HKCU, "Software\\Rational Software\\Rose\\AddIns\\Web Modeler", "LastVirtualDirectoryName");
            }

            set
            {
                m_Registry.createKeyValueAsString(RegistryWrapper.m_HKCU, "Software\\Rational Software\\Rose\\AddIns\\Web Modeler", "LastVirtualDirectoryName", value);
            }
        }

        /// <summary>
        /// Returns the URL of the last used virtual directory.
        /// </summary>
        virtual public string LastVirtualDirectoryURL
        {
            get
            {
                return RegistryWrapper.getKeyValue(RegistryWrapper.m_HKCU, "Software\\Rational Software\\Rose\\AddIns\\Web Modeler", "LastVirtualDirectoryURL");
            }

            set
            {
                m_Registry.createKeyValueAsString(RegistryWrapper.m_HKCU, "Software\\Rational Software\\Rose\\AddIns\\Web Modeler", "LastVirtualDirectoryURL", value);
            }
        }

        /// <summary>
        /// Returns a string representation of the platform type of the last used virtual directory.
        /// </summary>
        virtual public string LastVirtualDirectoryPlatformTypeAsString
        {
            get
            {
                return RegistryWrapper.getKeyValue(RegistryWrapper.m_HKCU, "Software\\Rational Software\\Rose\\AddIns\\Web Modeler", "LastVirtualDirectoryPlatform");
            }
        }

        /// <summary>
        /// Returns the system absolute path of the help file(hlp,chm) that comes with Web Modeler.
        /// </summary>
        virtual public string HelpFile
        {
            get
            {
                // The directory comes from HKLM under the Rose key, the file name from HKLM under
                // the Web Modeler key; a missing value still yields a path, since the separator
                // and the ".hlp" suffix are always appended.
                string s = "";
                s = RegistryWrapper.getKeyValue(RegistryWrapper.m_HKLM, "Software\\Rational Software\\Rose", "HelpFileDir");
                s += "\\";
                s += RegistryWrapper.getKeyValue(RegistryWrapper.m_HKLM, "Software\\Rational Software\\Rose\\AddIns\\Web Modeler", "HelpFileName");
                s += ".hlp";
                return s;
            }
        }

        /// <summary>
        /// Sets the platform type of the last used virtual directory. The platforms that currently supported are ASP, JSP and Perl.
        /// In future releases of Web Modeler, this could be expanded to include more platform technologies.
        /// </summary>
        virtual public string LastVirtualDirectoryPlatformType
        {
            set
            {
                m_Registry.createKeyValueAsString(RegistryWrapper.m_HKCU, "Software\\Rational Software\\Rose\\AddIns\\Web Modeler", "LastVirtualDirectoryPlatform", value);
            }
        }

        /// <summary>
        /// Returns all user preferences. The user preferences of the type KeyValuePair are modifiable.
        /// </summary>
        public override IPropertyContainer UserPreferences
        {
            get
            {
                return m_UserPreferences;
            }

            set
            {
                m_UserPreferences = value;

                // Every key in the new container is written to HKCU under the Web Modeler key,
                // including keys that are not among the four known preferences.
                string[] keys = value.Keys;
                for (int i = 0; i < keys.Length; i++)
                {
                    m_Registry.createKeyValueAsString(RegistryWrapper.m_HKCU, "Software\\Rational Software\\Rose\\AddIns\\Web Modeler", keys[i], value.getValueByKey(keys[i]));
                }
            }
        }

        /// <summary>
        /// Returns true if the relative paths should be dynamically calculated at the time of code generation using the
        /// parent-child relationship.
        /// </summary>
        virtual public bool GenerateRelativePathsDyamically
        {
            get
            {
                // Only the exact, case-sensitive string "TRUE" enables dynamic paths; "true",
                // "FALSE" or any other value gives false.
                if (m_UserPreferences.getValueByKey("USER_PREFS_DYNAMIC_RESOLVE_PATHS").Equals("TRUE"))
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Returns the comment or delete preference for functions.
        /// </summary>
        virtual public UserPreferences CommentOrDeleteFunctions
        {
            get
            {
                // Only "USER_PREFS_DELETE" selects DELETE; every other stored value, including
                // "USER_PREFS_COMMENT" or an unknown string, falls back to COMMENT.
                if (m_UserPreferences.getValueByKey("USER_PREFS_FUNCTIONS").Equals("USER_PREFS_DELETE"))
                {
                    return com.rational.rose.rte.wm.constants.UserPreferences.DELETE;
                }
                else
                {
                    return com.rational.rose.rte.wm.constants.UserPreferences.COMMENT;
                }
            }
        }

        /// <summary>
        /// Returns the comment or delete preference for HTML tags.
        /// </summary>
        virtual public UserPreferences CommentOrDeleteHtml
        {
            get
            {
                // As with functions, anything other than "USER_PREFS_DELETE" means the removed
                // HTML tags are commented out.
                if (m_UserPreferences.getValueByKey("USER_PREFS_HTML_TAGS").Equals("USER_PREFS_DELETE"))
                {
                    return com.rational.rose.rte.wm.constants.UserPreferences.DELETE;
                }
                else
                {
                    return com.rational.rose.rte.wm.constants.UserPreferences.COMMENT;
                }
            }
        }

        /// <summary>
        /// Returns the comment or delete preference for server tags.
        /// </summary>
        virtual public UserPreferences CommentOrDeleteServerTags
        {
            get
            {
                // As with functions, anything other than "USER_PREFS_DELETE" means the removed
                // server tags are commented out.
                if (m_UserPreferences.getValueByKey("USER_PREFS_SERVER_SCRIPT_TAGS").Equals("USER_PREFS_DELETE"))
                {
                    return com.rational.rose.rte.wm.constants.UserPreferences.DELETE;
                }
                else
                {
                    return com.rational.rose.rte.wm.constants.UserPreferences.COMMENT;
                }
            }
        }

        /// <summary>
        /// Constructs the WmPersistantStorageManager for the Web Modeler.
        /// </summary>
        public WmPersistantStorageManager()
        {
            // The keys must exist before they are read, so that each preference read below finds
            // at least its default value.
            createRegistryKeys();

            populateUserPreferences();
        }

        /// <summary>
        /// Creates the necessary property keys in the Windows Registry for the Web Modeler.
        /// </summary>
        private void createRegistryKeys()
        {
            string key = "Software\\Rational Software\\Rose\\AddIns\\Web Modeler";
            try
            {
                // The result is not used; createSubKey is called whether or not the key already
                // exists.
                m_Registry.keyExists(RegistryWrapper.m_HKCU, key);
                m_Registry.createSubKey(RegistryWrapper.m_HKCU, key);

                // Each value is written only when absent, so values the user already has are kept
                // and only missing ones get defaults.
                if (!m_Registry.keyValueExists(RegistryWrapper.m_HKCU, key, "LastVirtualDirectoryLocation"))
                {
                    m_Registry.createKeyValueAsString(RegistryWrapper.m_HKCU, key, "LastVirtualDirectoryLocation", "");
                }

                if (!m_Registry.keyValueExists(RegistryWrapper.m_HKCU, key, "LastVirtualDirectoryName"))
                {
                    m_Registry.createKeyValueAsString(RegistryWrapper.m_HKCU, key, "LastVirtualDirectoryName", "");
                }

                if (!m_Registry.keyValueExists(RegistryWrapper.m_HKCU, key, "LastVirtualDirectoryURL"))
                {
                    m_Registry.createKeyValueAsString(RegistryWrapper.m_HKCU, key, "LastVirtualDirectoryURL", "");
                }

                if (!m_Registry.keyValueExists(RegistryWrapper.m_HKCU, key, "LastVirtualDirectoryPlatform"))
                {
                    // A fresh install defaults the platform to "jsp".
                    m_Registry.createKeyValueAsString(RegistryWrapper.m_HKCU, key, "LastVirtualDirectoryPlatform", "jsp");
                }

                if (!m_Registry.keyValueExists(RegistryWrapper.m_HKCU, key, "PARSER_ERROR_THRESHOLD"))
                {
                    // Stored as a string; getParserErrorThreshold parses it and falls back to 10
                    // when parsing fails.
                    m_Registry.createKeyValueAsString(RegistryWrapper.m_HKCU, key, "PARSER_ERROR_THRESHOLD", "10");
                }

                // Sets the user preferences for the WebModeler
                if (!m_Registry.keyValueExists(RegistryWrapper.m_HKCU, key, "USER_PREFS_FUNCTIONS"))
                {
                    m_Registry.createKeyValueAsString(RegistryWrapper.m_HKCU, key, "USER_PREFS_FUNCTIONS", com.rational.rose.rte.wm.constants.UserPreferences.FUNCTION_DEFAULT);
                }

                if (!m_Registry.keyValueExists(RegistryWrapper.m_HKCU, key, "USER_PREFS_HTML_TAGS"))
                {
                    m_Registry.createKeyValueAsString(RegistryWrapper.m_HKCU, key, "USER_PREFS_HTML_TAGS", com.rational.rose.rte.wm.constants.UserPreferences.HTML_TAG_DEFAULT);
                }

                if (!m_Registry.keyValueExists(RegistryWrapper.m_HKCU, key, "USER_PREFS_SERVER_SCRIPT_TAGS"))
                {
                    m_Registry.createKeyValueAsString(RegistryWrapper.m_HKCU, key, "USER_PREFS_SERVER_SCRIPT_TAGS", com.rational.rose.rte.wm.constants.UserPreferences.SERVER_SCRIPT_TAG_DEFAULT);
                }

                if (!m_Registry.keyValueExists(RegistryWrapper.m_HKCU, key, "USER_PREFS_DYNAMIC_RESOLVE_PATHS"))
                {
                    m_Registry.createKeyValueAsString(RegistryWrapper.m_HKCU, key, "USER_PREFS_DYNAMIC_RESOLVE_PATHS", com.rational.rose.rte.wm.constants.UserPreferences.RESOLVE_DYNAMIC_DEFAULT);
                }
            }
            catch (Exception e)
            {
                // Any registry failure is only written to the console, so construction goes on and
                // the preference reads may return whatever the registry yields.
                Console.Out.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Loads the four comment, delete and path preferences from HKCU into a new container,
        /// replacing any earlier one.
        /// </summary>
        private void populateUserPreferences()
        {
            m_UserPreferences = new PropertyContainer();
            
            string key = "Software\\Rational Software\\Rose\\AddIns\\Web Modeler";
            System.String functions_value;
            System.String htmlTags_value;
            System.String serverScriptTags_value;
            System.String dynamicallyResolvePaths_value;
            
            functions_value = RegistryWrapper.getKeyValue(RegistryWrapper.m_HKCU, key, "USER_PREFS_FUNCTIONS");
            htmlTags_value = RegistryWrapper.getKeyValue(RegistryWrapper.m_HKCU, key, "USER_PREFS_HTML_TAGS");
            serverScriptTags_value = RegistryWrapper.getKeyValue(RegistryWrapper.m_HKCU, key, "USER_PREFS_SERVER_SCRIPT_TAGS");
            dynamicallyResolvePaths_value = RegistryWrapper.getKeyValue(RegistryWrapper.m_HKCU, key, "USER_PREFS_DYNAMIC_RESOLVE_PATHS");

            m_UserPreferences.addValue("USER_PREFS_FUNCTIONS", functions_value);
            m_UserPreferences.addValue("USER_PREFS_HTML_TAGS", htmlTags_value);
            m_UserPreferences.addValue("USER_PREFS_SERVER_SCRIPT_TAGS", serverScriptTags_value);
            m_UserPreferences.addValue("USER_PREFS_DYNAMIC_RESOLVE_PATHS", dynamicallyResolvePaths_value);
        }

        /// <summary>
        /// Returns the parser error threshold, which indicates how many errors does
        /// the Web Modeler stop parsing at one go. It is an integer value that is set by the user
        /// through the Web Modeler preferences dialog.
        /// </summary>
        public virtual int getParserErrorThreshold()
        {
            string retVal = RegistryWrapper.getKeyValue(RegistryWrapper.m_HKCU, "Software\\Rational Software\\Rose\\AddIns\\Web Modeler", "PARSER_ERROR_THRESHOLD");
            try
            {
                // A missing or non-numeric value makes int.Parse throw, and the default of 10 is
                // returned, the same as the value seeded in createRegistryKeys.
                return int.Parse(retVal);
            }
            catch (Exception)
            {
                return 10;
            }
        }

        /// <summary>
        /// Returns an array of all the allowed values for a given user preference key.  The following keys are some examples of the currently
        /// modifiable user preferences:
        /// USER_PREFS_FUNCTIONS
        /// USER_PREFS_HTML_TAGS
        /// USER_PREFS_SERVER_SCRIPT_TAGS
        /// USER_PREFS_DYNAMIC_RESOLVE_PATHS
        /// </summary>
        /// <param name="key">the user preference key</param>
        /// <returns>an array of allowed values for the given user preference key</returns>
        public override string[] getAllowedValuesForUserPreferences(string key)
        {
            // An unknown key yields an empty array.
            ArrayList retVal = new ArrayList(10);
            if (key.Equals("USER_PREFS_FUNCTIONS") || key.Equals("USER_PREFS_HTML_TAGS") || key.Equals("USER_PREFS_SERVER_SCRIPT_TAGS"))
            {
                retVal.Add("USER_PREFS_COMMENT");
                retVal.Add("USER_PREFS_DELETE");
            }
            else if (key.Equals("USER_PREFS_DYNAMIC_RESOLVE_PATHS"))
            {
                retVal.Add("TRUE");
                retVal.Add("FALSE");
            }
            return Utilities.stringArrayFromVector(retVal);
        }

        /// <summary>
        /// Accepts a parser error threshold, which indicates how many errors does
        /// the Web Modeler stop parsing at one go. The value is not stored.
        /// </summary>
        public virtual void setParserErrorThreshold(int value_Renamed)
        {
        }

        /// <summary>
        /// Temporary main for testing storage and retreival of user preferences
        /// </summary>
        public static void main(string[] args)
        {
            WmPersistantStorageManager psm = new WmPersistantStorageManager();

            IPropertyContainer prefs = psm.UserPreferences;
            string[] keys = prefs.Keys;
            string[] vals = prefs.Values;
            for (int j = 0; j < keys.Length; j++)
            {
                System.Console.Out.WriteLine("The current value for " + keys[j] + " is " + vals[j]);
                // allowedVals[0] below assumes a known key; an empty array for an unknown key
                // would make that index throw.
                string[] allowedVals = psm.getAllowedValuesForUserPreferences(keys[j]);
                System.Console.Out.Write("\tAllowed values: ");
                for (int i = 0; i < allowedVals.Length; i++)
                {
                    System.Console.Out.Write("\t" + allowedVals[i]);
                }
                // Resets each preference to its first allowed value, either COMMENT or TRUE,
                // before writing them all back.
                prefs.setValueAtIndex(j, allowedVals[0]);
                System.Console.Out.WriteLine();
            }
            psm.UserPreferences = prefs;
            System.Console.Out.WriteLine("Done.");
        }
    }
}

#pragma warning restore 1591
