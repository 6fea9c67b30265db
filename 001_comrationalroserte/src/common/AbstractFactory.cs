using System.Runtime.Remoting;
using com.rational.rose.rte.common.constants;
using com.rational.rose.rte.common.interaction;
using com.rational.rose.rte.common.reporting;
using com.rational.rose.rte.common.uml.dublin;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.common.persistantStorage;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.localization;

namespace com.rational.rose.rte.common
{
    /// <summary> This is the base class for all factory classes.  It is a singleton class so that only one instance of each
    /// factory that is derived from it exists.
    /// </summary>
    public abstract class AbstractFactory
    {
        public virtual IRTEFacade RTEFacade
        {
            /// <returns> the RTE facade
            ///
            /// </returns>
            get
            {
                return m_RTEFacade;
            }

            /// <summary> Sets the RTE facade.</summary>
            /// <param name="RTEFacade">the RTE facade being set.
            ///
            /// </param>
            set
            {
                m_RTEFacade = value;

                // A Dublin facade also gets a log reporter. ReportingFacade is set only by
                // initialize, so initialize must run before this setter.
                if (value is DublinFacade)
                {
                    m_ReportingFacade.registerStatusReporter(new DublinLogReporter());
                }
            }

        }
        public virtual IFileSystemFacade FileSystemFacade
        {
            /// <returns> the file system facade
            ///
            /// </returns>
            get
            {
                return m_FileSystemFacade;
            }
        }
        public virtual ILocalizationFacade LocalizationFacade
        {
            /// <returns> the localization facade
            ///
            /// </returns>
            get
            {
                return m_LocalizationFacade;
            }

        }
        public virtual IReportingFacade ReportingFacade
        {
            /// <returns> the reporting facade
            ///
            /// </returns>
            get
            {
                return m_ReportingFacade;
            }

        }
        /// <summary>
        /// True once a facade has been set. Setting it back to null makes this false again.
        /// </summary>
        public virtual bool RTEFacadeSet
        {
            get
            {
                if (m_RTEFacade == null)
                    return false;
                else
                    return true;
            }
        }

        protected internal IRTEFacade m_RTEFacade = null;
        protected internal IFileSystemFacade m_FileSystemFacade = null;
        protected internal IReportingFacade m_ReportingFacade = null;
        protected internal ILocalizationFacade m_LocalizationFacade = null;
        protected internal IPersistantStorageFacade m_PersistantStorageFacade = null;
        protected internal IUserInteractionFacade m_UserInteractionFacade = null;

        protected AbstractFactory()
        {
        }

        /// <summary> Initilializes the base facades used by this factory.  This is so that all factories have basic functionality.</summary>
        public virtual void initialize()
        {
            m_FileSystemFacade = new FileManager();
            m_LocalizationFacade = new LocalizationManager();
            // m_PersistantStorageFacade is still null at this point unless a subclass set it
            // before this call.
            m_ReportingFacade = new ReportingManager(m_PersistantStorageFacade, m_FileSystemFacade);
        }
    }
}
