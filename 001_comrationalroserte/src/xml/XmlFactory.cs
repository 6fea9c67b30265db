/*
 * Provides one shared factory instance, created in the static constructor, that hands out the XML
 * storage facade, a single utilities object and new model and DOM writers. The utilities object is
 * built in the private constructor and kept for the instance's lifetime. The storage manager is
 * created only when initialize runs, so until then the facade property returns null. Every writer
 * property builds a new object on each read, so callers never share writer state through this
 * factory.
 */
namespace com.rational.rose.rte.xml
{
	
	using com.rational.rose.rte.common;
	using com.rational.rose.rte.xml.commands.domWriter;
	using com.rational.rose.rte.xml.persistantStorage;
	using com.rational.rose.rte.xml.services.modelWriter;
	using com.rational.rose.rte.xml.utility;

    /// <summary>
    /// A singleton factory for the XML services.
    /// </summary>
    public class XmlFactory : AbstractFactory
    {
        static XmlFactory m_Instance;

        /// <summary>
        /// The static constructor runs once, before Instance is first read, so the getter never
        /// sees an unset field.
        /// </summary>
        static XmlFactory()
        {
            m_Instance = new XmlFactory();
        }

        private XmlFactory()
            : base()
        {
            // The utilities are made here rather than in initialize, so XmlUtilities works even if
            // initialize was never called.
            m_XmlUtilities = new XmlUtilities();
        }

        /// <summary>
        /// Returns the singleton instance of XmlFactory.
        /// </summary>
        /// <returns>The singleton instance of XmlFactory</returns>
        public static XmlFactory Instance
        {
            get
            {
                return m_Instance;
            }
        }

        public override void initialize()
        {
            m_PersistantStorageFacade = new XmlPersistantStorageManager();
            // The field here and the base class field hold the same manager, and both are set
            // before base.initialize runs.
            base.m_PersistantStorageFacade = m_PersistantStorageFacade;
            base.initialize();
        }

        /// <summary>
        /// Returns null until initialize has assigned the manager.
        /// </summary>
        public virtual IXmlPersistantStorageFacade PersistantStorageFacade
        {
            get
            {
                return m_PersistantStorageFacade;
            }
        }

        private IXmlPersistantStorageFacade m_PersistantStorageFacade;

        private IXmlUtilities m_XmlUtilities = null;

        public virtual IXmlUtilities XmlUtilities
        {
            get
            {
                return m_XmlUtilities;
            }
        }

        /// <summary>
        /// A fresh writer is built on each read, so two reads give two separate objects.
        /// </summary>
        public virtual IXmlNamespaceModelWriter NamespaceModelWriter
        {
            get
            {
                return new XmlNamespaceModelWriter();
            }
        }

        public virtual IXmlSchemaModelWriter SchemaModelWriter
        {
            get
            {
                return new XmlSchemaModelWriter();
            }
        }

        public virtual IXmlStructureModelWriter StructureModelWriter
        {
            get
            {
                return new XmlStructureModelWriter();
            }
        }

        public virtual IXmlIncludeModelWriter IncludeModelWriter
        {
            get
            {
                return new XmlIncludeModelWriter();
            }
        }

        public virtual IXmlNamespaceDOMWriter NamespaceDOMWriter
        {
            get
            {
                return new XmlNamespaceDOMWriter();
            }
        }

        public virtual IXmlSchemaDOMWriter SchemaDOMWriter
        {
            get
            {
                return new XmlSchemaDOMWriter();
            }
        }

        public virtual IXmlStructureDOMWriter StructureDOMWriter
        {
            get
            {
                return new XmlStructureDOMWriter();
            }
        }

        public virtual IXmlIncludeDOMWriter IncludeDOMWriter
        {
            get
            {
                return new XmlIncludeDOMWriter();
            }
        }

        public virtual ISetDefaultSchemaModelWriter SetDefaultSchemaModelWriter
        {
            get
            {
                return new SetDefaultSchemaModelWriter();
            }
        }
        public virtual IMakeTopLevelElementModelWriter MakeTopLevelElementModelWriter
        {
            get
            {
                return new MakeTopLevelElementModelWriter();
            }
        }

        /// <summary>
        /// Like the other writer properties, this returns a new object on every read.
        /// </summary>
        public virtual IUMLDependencyModelWriter UMLDependencyModelWriter
        {
            get
            {
                return new UMLDependencyModelWriter();
            }
        }
   
    }
}
