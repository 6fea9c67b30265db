/*
 * Base for user preference storage that, on construction, reads debugging and logging settings
 * from the add-in's key under HKLM and exposes them through read-only properties. It also resolves
 * COM class IDs and program IDs through the same registry wrapper. Subclasses supply the
 * preference container and the allowed values for each preference.
 */
namespace com.rational.rose.rte.common.persistantStorage
{	
	using System;
	
	public abstract class PersistantStorageManager:IPersistantStorageFacade
	{
		public virtual bool ExtendedLoggingEnabled
		{
			get
			{
				return m_ExtendedLogging;
			}			
		}

		public virtual System.String DebugOutputDirectory
		{
			get
			{
				return m_DebugOutputDirectory;
			}
		}

		public virtual System.String StatusOutputFileName
		{
			get
			{
				return m_StatusOutputFile;
			}			
		}

		public virtual bool DebugLoggingEnabled
		{
			get
			{
				return m_IsDebugLoggingEnabled;
			}
		}
        
		public virtual System.String GraphicsLocation
		{
			get
			{
				return m_GraphicsLocation;
			}
			
		}
		
		protected internal RegistryWrapper m_Registry;
		
		private System.String m_StatusOutputFile = "status.txt";
		private bool m_ExtendedLogging = false;
		private bool m_BypassWizards = false;
		private System.String m_DebugOutputDirectory = "";
		private bool m_IsDebugLoggingEnabled = false;
		private System.String m_GraphicsLocation = "";
		
		/// <summary>
		/// InitBlock must run first because readCommonRegistryKeys uses the wrapper it creates.
		/// Without the wrapper, the resulting exception would be swallowed by the catch and every
		/// default would stay in place.
		/// </summary>
		public PersistantStorageManager()
		{
			InitBlock();
			readCommonRegistryKeys();
			createCommonRegistryKeys();
		}
		
		public abstract com.rational.rose.rte.common.utility.IPropertyContainer UserPreferences
		{
			get;
			
			set;
		}
		
		public abstract System.String[] getAllowedValuesForUserPreferences(System.String key);
		
		private void  createCommonRegistryKeys()
		{
		}
		
		public virtual bool bypassWizards()
		{
			return m_BypassWizards;
		}
		
		public virtual System.String getClsidFromProgId(System.String progId)
		{
			return m_Registry.getClsidFromProgId(progId);
		}
		
		public virtual System.String[] getProgIdsFromClassId(System.String classId)
		{
			return m_Registry.getProgIdFromClassId(classId);
		}

		private void  readCommonRegistryKeys()
		{
			// Any exception is ignored; settings assigned before it keep their new values, and the
			// rest keep their defaults.
			try
			{
				// Everything depends on the DebugOutputDirectory value. When it is absent, all
				// settings keep their defaults: status.txt, empty paths and false flags. When it
				// is present, debug logging is on, extended logging and wizard bypass are turned
				// on merely by their values existing, and the other strings are read.
				if (m_Registry.keyValueExists(RegistryWrapper.m_HKLM, "Software\\Rational Software\\Rose\\AddIns\\Web Modeler", "DebugOutputDirectory"))
				{
					m_DebugOutputDirectory = RegistryWrapper.getKeyValue(RegistryWrapper.m_HKLM, "Software\\Rational Software\\Rose\\AddIns\\Web Modeler", "DebugOutputDirectory");
					m_ExtendedLogging = m_Registry.keyValueExists(RegistryWrapper.m_HKLM, "Software\\Rational Software\\Rose\\AddIns\\Web Modeler", "DebugExtended");
					m_StatusOutputFile = RegistryWrapper.getKeyValue(RegistryWrapper.m_HKLM, "Software\\Rational Software\\Rose\\AddIns\\Web Modeler", "StatusOutputFile");
					m_BypassWizards = m_Registry.keyValueExists(RegistryWrapper.m_HKLM, "Software\\Rational Software\\Rose\\AddIns\\Web Modeler", "DebugBypassWizards");
                    m_IsDebugLoggingEnabled = true;
					m_GraphicsLocation = RegistryWrapper.getKeyValue(RegistryWrapper.m_HKLM, "Software\\Rational Software\\Rose\\AddIns\\Web Modeler", "GraphicsLocation");
				}
			}
			catch (System.Exception)
			{
			}
		}
		
		private void  InitBlock()
		{
			m_Registry = new RegistryWrapper();
		}
	}
}
