/*
 * Serves as the single access point for the web modeler's services. Persistent storage, user
 * interaction and the garbage collector are created once in initialize and kept in fields. Their
 * properties therefore return null until initialize has run. Every other property builds a fresh
 * object on each read, so a caller that needs the same parser, writer or constructor twice must
 * keep the instance it got.
 */
using com.rational.rose.rte.wm.commands;
using com.rational.rose.rte.wm.interaction;
using com.rational.rose.rte.wm.interaction.dublin;
using com.rational.rose.rte.wm.persistantStorage;
using com.rational.rose.rte.wm.services.codewriter;
using com.rational.rose.rte.wm.services.metaModelConstruction.fromParseData;
using com.rational.rose.rte.wm.services.metaModelConstruction.fromRoseModel;
using com.rational.rose.rte.wm.services.modelwriter;
using com.rational.rose.rte.wm.services.parser;
using com.rational.rose.rte.wm.utility;
using com.rational.rose.rte.wm.models.metaModel.synchronizer;

namespace com.rational.rose.rte.wm
{
	public class WebModelerFactory : com.rational.rose.rte.common.AbstractFactory
	{
		/// <summary>
		/// Created eagerly, through the private constructor, when the type is first used; the
		/// instance still needs an explicit initialize call before its stored services exist.
		/// </summary>
		private static WebModelerFactory m_Instance = new WebModelerFactory();
		public static WebModelerFactory Instance
		{
			get
			{
				return m_Instance;
			}

		}
		private IWmUserInteractionFacade m_UserInteractionFacade;
        private IWmParser m_Parser;
		private IWmMetaModelFromParseDataConstructor m_MetaModelFromParseDataConstructor;
		private com.rational.rose.rte.common.services.modelwriter.IModelWriter m_ModelWriter;
		private IWmPersistantStorageFacade m_PersistantStorageFacade;
		private IGarbageCollector m_GarbageCollector;
		
		// singleton
		private WebModelerFactory()
		{
		}

		// initialize any of the managers that must defer initialization.
		public override void initialize()
		{
			// create the generic services.
			m_PersistantStorageFacade = new WmPersistantStorageManager();
			// Each manager is stored both in the typed field read by this class's properties and
			// in the matching base field, so both views share one instance. Both are set before
			// base.initialize runs.
			base.m_PersistantStorageFacade = m_PersistantStorageFacade;
			m_UserInteractionFacade = new WmUserInteractionManager();
			base.m_UserInteractionFacade = m_UserInteractionFacade;
			m_GarbageCollector = new COMGarbageCollector(this);
			base.initialize();
		}

		public virtual IWmPersistantStorageFacade PersistantStorageFacade
		{
			get
			{
				return m_PersistantStorageFacade;
			}

		}
		public virtual IWmUserInteractionFacade UserInteractionFacade
		{
			get
			{
				return m_UserInteractionFacade;
			}

		}
		/// <summary>
		/// Returns a new engineer on every read, as the writer, parser, constructor and
		/// synchronizer properties below do; none of them is cached.
		/// </summary>
		public virtual RoundTripEngineer ReverseEngineer
		{
			get
			{
				return new RoundTripEngineer();
			}
			
		}
		public virtual IWmCodeWriter CodeWriter
		{
			get
			{
				return new WmCodeWriter();
			}
			       			
		}
		public virtual IWmMetaModelFromParseDataConstructor MetaModelFromParseDataConstructor
		{
			get
			{
				return new WmMetaModelFromParseDataConstructor();
			}
			
		}
		
		public virtual IWmMetaModelFromRoseConstructor MetaModelFromRoseConstructor
		{
			get
			{
				return new WmMetaModelFromRoseConstructor();
			}
			
		}
		public virtual IWmMetaModelSynchronizer MetaModelSynchronizer
		{
			get
			{
				return new WmModelSynchronizer();
			}
		}
		public virtual com.rational.rose.rte.common.services.modelwriter.IModelWriter ModelWriter
		{
			get
			{
				return new WmModelWriter();
			}
			
		}
		public virtual IWmParser Parser
		{
			get
			{
				return new WmParser();
			}
		}
		public virtual IGarbageCollector GarbageCollector
		{
			get
			{
				return m_GarbageCollector;
			}
		}
		public virtual IClientPageWriter ClientPageWriter
		{
			get
			{
				return new WmClientPage();
			}
			
		}
		public virtual IFormWriter FormWriter
		{
			get
			{
				return new WmForm();
			}
		}
		public virtual IPageWriter PageWriter
		{
			get
			{
				return new WmPage();
			}
			
		}
		public virtual IServerPageWriter ServerPageWriter
		{
			get
			{
				return new WmServerPage();
			}
			
		}
		public virtual IVirtualRootWriter VirtualRootWriter
		{
			get
			{
				return new WmVirtualRootWriter();
			}
			
		}
		public virtual IWmUtilities WmUtilities
		{
			get
			{
				return new WmUtilities();
			}
			
		}
    }
}
