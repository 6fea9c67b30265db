using System;

namespace com.rational.rose.rte.common.reporting
{
    /// <summary>
    /// Each dump file is named after the service, in the debug output directory; dumps are written
    /// only while debug logging is on.
    /// </summary>
    public class XmlDumper
    {
        private com.rational.rose.rte.common.persistantStorage.IPersistantStorageFacade m_PersistantStorageFacade;

        public XmlDumper()
        {
            // Reads the factory while it is being built, so the factory's persistant storage
            // facade must exist before any ReportingManager is made.
            m_PersistantStorageFacade = com.rational.rose.rte.wm.WebModelerFactory.Instance.PersistantStorageFacade;
        }

        private System.String getFileName(System.String serviceName)
        {
            System.String fileName = "";

            fileName = m_PersistantStorageFacade.DebugOutputDirectory + "\\" + serviceName + ".xml";

            return fileName;
        }

        internal virtual void xmlDump(System.String serviceName, IXmlTraverser traverser)
        {
            if (!m_PersistantStorageFacade.DebugLoggingEnabled)
                return;
            IXmlWriter xmlWriter = new XmlWriter();
            xmlWriter.Traverser = traverser;
            xmlWriter.generateXml();
            xmlWriter.writeFile(getFileName(serviceName));
        }
    }
}
