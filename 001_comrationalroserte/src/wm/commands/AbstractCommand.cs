using com.rational.rose.rte.wm.utility;
using com.rational.rose.rte.common.interaction;
using com.rational.rose.rte.common.reporting;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.common.persistantStorage;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.localization;

namespace com.rational.rose.rte.wm.commands
{
    /// <seealso cref="ICommand">
    /// </seealso>
    /// <summary> This is the Abstract base class for all commands.  It provides the execute method to
    /// guarantee consistency across all commands.  In addition it provides protected members
    /// that can be used to interface with the current state of the world without having to continually
    /// retrieve the same objects.
    /// </summary>
    public abstract class AbstractCommand
    {
        protected internal WebModelerFactory m_Factory = null;
        protected internal IReportingFacade m_ReportingFacade = null;
        protected internal IWmUtilities m_WmUtilities = null;
        protected internal IPersistantStorageFacade m_PersistantStorageFacade = null;
        protected internal IFileSystemFacade m_FileSystemFacade = null;
        protected internal ILocalizationFacade m_LocalizationFacade = null;

        private void InitBlock()
        {
            m_Factory = WebModelerFactory.Instance;
        }

        // Constructor
        protected internal AbstractCommand()
        {
            InitBlock();
            // retrieving all needed information to clean up code
            m_Factory = WebModelerFactory.Instance;
            m_ReportingFacade = m_Factory.ReportingFacade;
            m_WmUtilities = m_Factory.WmUtilities;
            m_PersistantStorageFacade = m_Factory.PersistantStorageFacade;
            m_FileSystemFacade = m_Factory.FileSystemFacade;
            m_LocalizationFacade = m_Factory.LocalizationFacade;
        }

        /// <summary> To be overladed when a command subclass needs to prepare the execution environment
        /// to facilitate the execution of a ialog, etc.
        /// At this moment, execute just stops the Dublin model element
        /// listening events from being launched.
        /// </summary>
        protected internal virtual void prepareExecution()
        {
            // Pair each call with cleanupExecution, or listening stays off for all later commands.
            interaction.dublin.WmDublinControlCenter.startListening = false;
        }
        /// <summary> To be overladed when a command subclass needs to clean-up after itself.
        /// At this moment, the method restarts the Dublin model element
        /// listening events.
        /// </summary>
        protected internal virtual void cleanupExecution()
        {
            interaction.dublin.WmDublinControlCenter.startListening = true;
        }
    }
}
