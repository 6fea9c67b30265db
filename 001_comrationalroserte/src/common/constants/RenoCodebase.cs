using System;

namespace com.rational.rose.rte.common.constants
{

#region RenoCodebase
	/// <summary>
	/// Holds the host's command, event, group and registry constants as nested classes. The only
	/// instance is created by the static initializer, and the private constructor stops any other
	/// being made.
	/// </summary>
	public class RenoCodebase
	{
		#region Singleton methods And state
		/// <summary>
		/// Access to the singleton instance of this class
		/// </summary>
		public static RenoCodebase Instance { get { return m_Instance; } }

		private RenoCodebase() {  }
		/// <summary>
		/// A static readonly field is set once, before the first access through Instance, so every
		/// caller sees the same object.
		/// </summary>
		private static readonly RenoCodebase m_Instance = new RenoCodebase();
		#endregion

		#region Constants
		/// <summary>
		/// Encapsulates all static GUIDs in constants.
		/// </summary>
		public class Guids
		{
			#region Rose Command Manager
			/// <summary>
			/// GUIDs are kept in registry string form with braces. Any comparison with host values
			/// must use this exact format.
			/// </summary>
			public const string COMMAND_MGR_GUID				= "{1958BA29-6606-11D3-9D81-00104B9BEC21}";
			public const string SELECTION_SERVICE_GUID			= "{EEBC99E3-C3B9-11D3-A40B-005056DF45D0}";

			//Standard Rose Shell GUID's
			public const string ROSE_APP_GUID					= "{27F15062-DCD1-11D2-8D39-00105A133BD7}";
			public const string ROSE_PKG_GUID					= "{49BD33F2-B620-11D2-8D25-00105A133BD7}";

			public const string ROSE_GROUP_GUID					= "{536A88A0-C8F7-11D1-87B9-00A0C91E2A46}";	//just for RenoSample
			/// <summary>
			/// CMD_GUID and BMP_GUID differ only in the first group (…E1 and …E2). Keep them
			/// distinct when adding further ids in this range.
			/// </summary>
			public const string CMD_GUID						= "{35EEFFE1-FCCD-FFFF-899B-0050048687B5}";
			public const string BMP_GUID						= "{35EEFFE2-FCCD-FFFF-899B-0050048687B5}";
			#endregion	

			public const string	ADD_IN_GUID       = "{CFAFFFCC-EE84-4CD6-81E8-FBBD630D5B2B}";
			/// <summary>
			/// The add-in's own command group. It must not collide with any host GUID above.
			/// </summary>
			public const string	CMD_GRP_GUID		  = "{029CAE38-4A58-43Fb-8263-F9A6C00A02D4}";//manually generated
		} 


		//Reno event code constants
		public class EventMotives
		{

			/// <summary>
			/// Values 1 to 6 are defined motives. Value 7 starts a reserved range, and -1 means no
			/// motive was given, so do not treat 0 as a default.
			/// </summary>
			public const int RMS_EVENT_MOTIVE_ACTION_COMPLETE	= 1;	/* Action Completed */
			public const int RMS_EVENT_MOTIVE_ACTION_UNDO		= 2;	/* Undo */
			public const int RMS_EVENT_MOTIVE_ACTION_REDO		= 3;	/* Redo */
			public const int RMS_EVENT_MOTIVE_ACTION_ABANDON	= 4;	/* Abandoned */
			public const int RMS_EVENT_MOTIVE_MODEL_ADMIN		= 5;	/* Model Administration */
			public const int RMS_EVENT_MOTIVE_OTHER_ADMIN		= 6;	/* Other Administration */
			/// <summary>
			/// Values from 7 up are reserved by the host and must not be reused for add-in motives.
			/// </summary>
			public const int RMS_EVENT_MOTIVE_RESERVED3			= 7;	/* 3..64-reserved */
			public const int RMS_EVENT_MOTIVE_NONE				= -1;	/* No Motive Specified */	
		} 
		
		//Auxiliary information of the Reno event objects
		public class EventOrdinals
		{

			/* Base of all events */
			public const int RMSBaseEventOrdinal						= 0;
			/* Base of all service events */
			public const int RMSServiceEventOrdinal						= 1;
			/* Modeling Language is loaded or unloaded */
			public const int RMSModelingLanguageLoadedOrdinal			= 2;
			/* Base of all model events */
			public const int RMSModelEventOrdinal						= 3;
			/* Opened */
			public const int RMSModelOpenedOrdinal						= 4;
			/* Saved */
			public const int RMSModelSavedOrdinal						= 5;
			/* Closed */
			public const int RMSModelClosedOrdinal						= 6;
			/* New */
			public const int RMSModelNewOrdinal							= 7;
			/* Dirtied */
			public const int RMSModelDirtiedOrdinal						= 8;
			/* Cleaned */
			public const int RMSModelCleanedOrdinal						= 9;
			/* Name changed */
			public const int RMSModelNameChangedOrdinal					= 10;
			/* Base of all heartbeat events */
			public const int RMSHeartbeatEventOrdinal					= 11;
			/* Base of all foundation model events (will never occur) */
			public const int RMSDataEventOrdinal						= 12;
			/* A Cat I Thing did something */
			public const int RMSElementModifiedOrdinal					= 13;
			/* A slot of an element has been modified */
			public const int RMSSlotModifiedOrdinal						= 14;
			/* Element inserted in slot */
			public const int RMSElementInsertedInSlotOrdinal			= 15;
			/* Element Removed from slot */
			public const int RMSElementRemovedFromSlotOrdinal			= 16;
			/* Element deleted from the model */
			public const int RMSElementDeletedFromSlotOrdinal			= 17;
			/* Base of all element created events */
			public const int RMSElementCreatedOrdinal					= 18;
			/* Base of all element uncreated events */
			public const int RMSElementUncreatedOrdinal					= 19;
			/* Base of all element relocated events */
			public const int RMSElementRelocatedOrdinal					= 20;
			/* Base of all element deleted events */
			public const int RMSElementDeletedOrdinal					= 21;
			/* Base of all element undeleted events */
			public const int RMSElementUndeletedOrdinal					= 22;
			/* Base of all import events */
			public const int RMSImportEventOrdinal						= 23;
			/* Import entry point added */
			public const int RMSImportAddedOrdinal						= 24;
			/* Import entry point removed */
			public const int RMSImportRemovedOrdinal					= 25;
			/* Qualified name changed */
			public const int RMSQualifiedNameChangedOrdinal				= 26;
			/* Base of all session-scoped events */
			public const int RMSSessionEventOrdinal						= 27;
			/* Base of all client-scoped events */
			public const int RMSClientEventOrdinal						= 28;
			/* Collection replaced */
			public const int RMSCollectionReplacedOrdinal				= 29;
			/* Create client event abstract base */
			public const int RMSCreatedClientEventOrdinal				= 30;
			/* Close client event abstract base */
			public const int RMSClosedClientEventOrdinal				= 31;
			/* Base of all client-undo-interval-scope events */
			public const int RMSClientUndoIntervalEventOrdinal			= 32;
			/* Base of all client-action-scoped events */
			public const int RMSClientActionEventOrdinal				= 33;
			/* Opened undo interval */
			public const int RMSOpenedUndoIntervalEventOrdinal			= 34;
			/* Closed undo interval */
			public const int RMSClosedUndoIntervalEventOrdinal			= 35;
			/* Undid undo interval */
			public const int RMSUndidUndoIntervalEventOrdinal			= 36;
			/* Redid undo interval */
			public const int RMSRedidUndoIntervalEventOrdinal			= 37;
			/* Started action */
			public const int RMSStartedActionEventOrdinal				= 38;
			/* Completed action */
			public const int RMSCompletedActionEventOrdinal				= 39;
			/* Abandoned action */
			public const int RMSAbandonedActionEventOrdinal				= 40;
			/* Flushed journal */
			public const int RMSFlushedJournalEventOrdinal				= 41;
			/* Non-undoable data modification */
			public const int RMSCompletedWriteActionEventOrdinal		= 42;
			/* Storage unit separated */
			public const int RMSStorageUnitSeparatedEventOrdinal		= 43;
			/* Storage unit absorbed */
			public const int RMSStorageUnitAbsorbedEventOrdinal			= 44;
		} 

		//GUID's of the Reno event objects
		public class RMSGuids
		{
			/* Base of all events */	
			public const string RMSBaseEventGuidStr						= "{6E1BF300-6090-11D3-B05B-000086315500}";
			/* Base of all service events */
			public const string RMSServiceEventGuidStr					= "{6E1BF301-6090-11D3-B05B-000086315500}";
			/* Modeling Language is loaded or unloaded */
			public const string RMSModelingLanguageLoadedEventGuidStr	= "{6E1BF302-6090-11D3-B05B-000086315500}";
			/* Base of all model events */
			public const string RMSModelEventGuidStr					= "{6E1BF303-6090-11D3-B05B-000086315500}";
			/* Opened */
			public const string RMSModelOpenedEventGuidStr				= "{6E1BF304-6090-11D3-B05B-000086315500}";
			/* Saved */
			public const string RMSModelSavedEventGuidStr				= "{6E1BF305-6090-11D3-B05B-000086315500}";
			/* Closed */
			public const string RMSModelClosedEventGuidStr				= "{6E1BF306-6090-11D3-B05B-000086315500}";
			/* New */
			public const string RMSModelNewEventGuidStr					= "{6E1BF307-6090-11D3-B05B-000086315500}";
			/* Dirtied */
			public const string RMSModelDirtiedEventGuidStr				= "{6E1BF308-6090-11D3-B05B-000086315500}";
			/* Cleaned */
			public const string RMSModelCleanedEventGuidStr				= "{6E1BF309-6090-11D3-B05B-000086315500}";
			/* Name changed */
			public const string RMSModelNameChangedEventGuidStr			= "{6E1BF30A-6090-11D3-B05B-000086315500}";
			/* Base of all heartbeat events */
			public const string RMSHeartbeatEventGuidStr				= "{6E1BF30B-6090-11D3-B05B-000086315500}";
			/* Base of all foundation model events (will never occur) */
			public const string RMSDataEventGuidStr						= "{6E1BF30C-6090-11D3-B05B-000086315500}";
			/* A Cat I Thing did something */
			public const string RMSElementModifiedEventGuidStr			= "{6E1BF30D-6090-11D3-B05B-000086315500}";
			/* A slot of an element has been modified */
			public const string RMSSlotModifiedEventGuidStr				= "{6E1BF30E-6090-11D3-B05B-000086315500}";
			/* Element inserted in slot */
			public const string RMSElementInsertedInSlotEventGuidStr	= "{6E1BF30F-6090-11D3-B05B-000086315500}";
			/* Element Removed from slot */
			public const string RMSElementRemovedFromSlotEventGuidStr	= "{6E1BF310-6090-11D3-B05B-000086315500}";
			/* Element deleted from the model */
			public const string RMSElementDeletedFromSlotEventGuidStr	= "{6E1BF311-6090-11D3-B05B-000086315500}";
			/* Base of all element created events */
			public const string RMSElementCreatedEventGuidStr			= "{6E1BF312-6090-11D3-B05B-000086315500}";
			/* Base of all element uncreated events */
			public const string	RMSElementuncreatedEventGuidStr			= "{6E1BF313-6090-11D3-B05B-000086315500}";
			/* Base of all element relocated events */
			public const string RMSElementRelocatedEventGuidStr			= "{6E1BF314-6090-11D3-B05B-000086315500}";
			/* Base of all element deleted events */
			public const string RMSElementDeletedEventGuidStr			= "{6E1BF315-6090-11D3-B05B-000086315500}";
			/* Base of all element undeleted events */
			public const string RMSElementUndeletedEventGuidStr			= "{6E1BF316-6090-11D3-B05B-000086315500}";
			/* Base of all import events */
			public const string RMSImportEventGuidStr					= "{6E1BF317-6090-11D3-B05B-000086315500}";
			/* Import entry point added */
			public const string RMSImportAddedEventGuidStr				= "{6E1BF318-6090-11D3-B05B-000086315500}";
			/* Import entry point removed */
			public const string RMSImportRemovedEventGuidStr			= "{6E1BF319-6090-11D3-B05B-000086315500}";
			/* Qualified name changed */
			public const string RMSQualifiedNameChangedEventGuidStr		= "{6E1BF31A-6090-11D3-B05B-000086315500}";
			/* Base of all session-scoped events */
			public const string RMSSessionEventGuidStr					= "{6E1BF31B-6090-11D3-B05B-000086315500}";
			/* Base of all client-scoped events */
			public const string RMSClientEventGuidStr					= "{6E1BF31C-6090-11D3-B05B-000086315500}";
			/* Collection replaced */
			public const string RMSCollectionReplacedEventGuidStr		= "{6E1BF31D-6090-11D3-B05B-000086315500}";
			/* Create client event abstract base */
			public const string RMSCreatedClientEventGuidStr			= "{6E1BF31E-6090-11D3-B05B-000086315500}";
			/* Close client event abstract base */
			public const string RMSClosedClientEventGuidStr				= "{6E1BF31F-6090-11D3-B05B-000086315500}";
			/* Base of all client-undo-interval-scope events */
			public const string RMSClientUndoIntervalEventGuidStr		= "{6E1BF320-6090-11D3-B05B-000086315500}";
			/* Base of all client-action-scoped events */
			public const string RMSClientActionEventGuidStr				= "{6E1BF321-6090-11D3-B05B-000086315500}";
			/* Opened undo interval */
			public const string RMSOpenedUndoIntervalEventGuidStr		= "{6E1BF322-6090-11D3-B05B-000086315500}";
			/* Closed undo interval */
			public const string RMSClosedUndoIntervalEventGuidStr		= "{6E1BF323-6090-11D3-B05B-000086315500}";
			/* Undid undo interval */
			public const string RMSUndidUndoIntervalEventGuidStr		= "{6E1BF324-6090-11D3-B05B-000086315500}";
			/* Redid undo interval */
			public const string RMSRedidUndoIntervalEventGuidStr		= "{6E1BF325-6090-11D3-B05B-000086315500}";
			/* Started action */
			public const string RMSStartedActionEventGuidStr			= "{6E1BF326-6090-11D3-B05B-000086315500}";
			/* Completed action */
			public const string RMSCompletedActionEventGuidStr			= "{6E1BF327-6090-11D3-B05B-000086315500}";
			/* Abandoned action */
			public const string RMSAbandonedActionEventGuidStr			= "{6E1BF328-6090-11D3-B05B-000086315500}";
			/* Flushed journal */
			public const string RMSFlushedJournalEventGuidStr			= "{6E1BF329-6090-11D3-B05B-000086315500}";
			/* Non-undoable data modification */
			public const string RMSCompletedWriteActionEventGuidStr		= "{6E1BF32A-6090-11D3-B05B-000086315500}";
			/* Storage unit separated */
			public const string RMSStorageUnitSeparatedEventGuidStr		= "{6E1BF32B-6090-11D3-B05B-000086315500}";
			/* Storage unit absorbed */
			public const string RMSStorageUnitAbsorbedEventGuidStr		= "{6E1BF32C-6090-11D3-B05B-000086315500}";
			/* Represents the 0 GUID */
			public const string RMSWildCardGuidStr						= "{00000000-0000-0000-0000-000000000000}";
		}

		/// <summary>
		/// Action lock modes. 0 is none, 1 is read and 2 is write; 3 to 7 are reserved. -1 marks an
		/// invalid mode, not a weaker lock.
		/// </summary>
		public class RMSActionLockMode
		{

			public const int RMS_LOCK_MODE_NONE = 0;
			public const int RMS_LOCK_MODE_READ = 1;
			public const int RMS_LOCK_MODE_WRITE = 2;
			public const int RMS_LOCK_MODE_RESERVED0 = 3;
			public const int RMS_LOCK_MODE_RESERVED1 = 4;
			public const int RMS_LOCK_MODE_RESERVED2 = 5;
			public const int RMS_LOCK_MODE_RESERVED3 = 6;
			public const int RMS_LOCK_MODE_RESERVED4 = 7;
			public const int RMS_LOCK_MODE_NOT_A_MODE = -1;
		}


		/// <summary>
		/// Group ids are built from shifted menu bases plus offsets. For example, RS_IDCB_FILE is
		/// 0x0111&lt;&lt;12 = 0x00111000, so RS_IDG_DOC is 0x00111100 and RS_IDG_EXIT is
		/// 0x00111500. Each menu base leaves room for its groups in the low 12 bits.
		/// </summary>
		public class RS_StandardGroupId
		{
			/* Group IDs for Standard commands */
			public const int RS_IDCB_MAIN_MENU	     = 0x0010<<16;
			/// <summary>
			/// The main menu and its group use the higher 16-bit shift, 0x00100000 and 0x00110000,
			/// above every &lt;&lt;12 menu base.
			/// </summary>
			public const int RS_IDG_MAIN_MENU	     = 0x0011<<16;
			public const int RS_IDCB_FILE		     = 0x0111<<12;
			public const int RS_IDG_DOC		         = RS_IDCB_FILE + 0x0100;
			public const int RS_IDG_RENAME		     = RS_IDCB_FILE + 0x0200;
			public const int RS_IDG_PRINT		     = RS_IDCB_FILE + 0x0300;
			public const int RS_IDG_RECENT 		     = RS_IDCB_FILE + 0x0400;
			public const int RS_IDG_EXIT		     = RS_IDCB_FILE + 0x0500;
			public const int RS_IDCB_EDIT		     = 0x0112<<12;
			public const int RS_IDG_UNDOREDO 	     = RS_IDCB_EDIT + 0x0100;
			public const int RS_IDG_CUTCOPY		     = RS_IDCB_EDIT + 0x0200;
			public const int RS_IDG_SELECTALL	     = RS_IDCB_EDIT + 0x0300;
			public const int RS_IDG_FIND_REPLACE     = RS_IDCB_EDIT + 0x0400;
			public const int RS_IDCB_VIEW		     = 0x0113<<12;
			public const int RS_IDG_BARVIS		     = RS_IDCB_VIEW + 0x0100;
			public const int RS_IDG_WINVIS		     = RS_IDCB_VIEW + 0x0200;
			public const int RS_IDG_REFRESH		     = RS_IDCB_VIEW + 0x0300;
            /// <summary>
            /// Format groups nest a further level. RS_IDG_ALIGN is 0x00114100, RS_IDCB_ALIGN is
            /// 0x00114110 and RS_IDG_X_ALIGN is 0x00114111, so sub-offsets must stay below the next
            /// 0x0100 group.
            /// </summary>
            public const int RS_IDCB_FORMAT		     = 0x0114<<12;
            public const int RS_IDG_ALIGN		     = RS_IDCB_FORMAT + 0x0100;
            public const int RS_IDCB_ALIGN		     = RS_IDG_ALIGN + 0x0010;
            public const int RS_IDG_X_ALIGN		     = RS_IDCB_ALIGN + 0x0001;
            public const int RS_IDG_Y_ALIGN		     = RS_IDCB_ALIGN + 0x0002;
            public const int RS_IDG_GRID		     = RS_IDCB_ALIGN + 0x0003;
            public const int RS_IDCB_MAKE_EQUAL      = RS_IDG_ALIGN + 0x0020;
            public const int RS_IDG_MAKE_EQUAL       = RS_IDCB_MAKE_EQUAL + 0x0001;
            public const int RS_IDG_SPACE		     = RS_IDCB_FORMAT + 0x0200;
            public const int RS_IDCB_X_SPACING       = RS_IDG_SPACE + 0x0010;
            public const int RS_IDG_X_SPACING        = RS_IDCB_X_SPACING + 0x0001;
            public const int RS_IDCB_Y_SPACING       = RS_IDG_SPACE + 0x0020;
            public const int RS_IDG_Y_SPACING        = RS_IDCB_Y_SPACING +0x0001;
            public const int RS_IDG_FMT_CENTER		 = RS_IDCB_FORMAT + 0x0300;
            public const int RS_IDCB_CENTER          = RS_IDG_FMT_CENTER + 0x0010;
            /// <summary>
            /// The center group reuses the command bar id itself rather than adding 0x0001 as its
            /// siblings do.
            /// </summary>
            public const int RS_IDG_CENTER           = RS_IDCB_CENTER;
            public const int RS_IDG_FMT_ORDER		 = RS_IDCB_FORMAT + 0x0400;
            public const int RS_IDCB_ORDER           = RS_IDG_FMT_ORDER + 0x0010;
            public const int RS_IDG_ORDER            = RS_IDCB_ORDER + 0x0001;
			public const int RS_IDCB_TOOLS		     = 0x0115<<12;
			public const int RS_IDG_CUSTOMIZE	     = RS_IDCB_TOOLS + 0x0100;
			public const int RS_IDCB_ADDINS		     = 0x0116<<12;
			public const int RS_IDG_ADDINMGR	     = RS_IDCB_ADDINS + 0x0100;
			public const int RS_IDCB_WINDOW		     = 0x0117<<12;
			public const int RS_IDG_WINDOW		     = RS_IDCB_WINDOW + 0x0100;
			public const int RS_IDCB_HELP		     = 0x0118<<12;
			public const int RS_IDG_HELP		     = RS_IDCB_HELP + 0x0100;
			public const int RS_IDG_ABOUT		     = RS_IDCB_HELP + 0x0200;
			/// <summary>
			/// The standard toolbar sits at 0x00200000, a separate 16-bit base beside the main
			/// menu.
			/// </summary>
			public const int RS_IDCB_STD_TOOLBAR	 = 0x0020<<16;
		}

		/// <summary>
		/// Standard command ids are numbered 1 to 55 with no gaps. The values must match what the
		/// host sends, so do not renumber them.
		/// </summary>
		public class RS_StandardCommandId
		{

			/* Command IDs for Standard commands                   */
			/* File Menu Commands   */
			public const int RS_CMDID_NEW		= 1;
			public const int RS_CMDID_OPEN		= 2;
			public const int RS_CMDID_CLOSE		= 3;
			public const int RS_CMDID_SAVE		= 4;
			public const int RS_CMDID_SAVE_AS	= 5;
			public const int RS_CMDID_SAVE_ALL	= 6;
			public const int RS_CMDID_RENAME	= 7;
			public const int RS_CMDID_PRINT		= 8;
			public const int RS_CMDID_PRINT_PREVIEW = 9;
			public const int RS_CMDID_PAGE_SETUP	= 10;
			/* Edit Menu Commands	*/
			public const int RS_CMDID_UNDO		= 11;
			public const int RS_CMDID_REDO		= 12;
			public const int RS_CMDID_CUT		= 13;
			public const int RS_CMDID_COPY		= 14;
			public const int RS_CMDID_PASTE		= 15;
			public const int RS_CMDID_DELETE	= 16;
			public const int RS_CMDID_SELECT_ALL	= 17;
			public const int RS_CMDID_FIND		= 18;
			public const int RS_CMDID_REPLACE	= 19;
			public const int RS_CMDID_PROPERTIES	= 20;
			/* View Menu Commands	*/
			public const int RS_CMDID_OUTPUT	= 21;
			public const int RS_CMDID_EXPLORER	= 22;
			public const int RS_CMDID_REFRESH	= 23;		/* Redraw open documents */
			/* Help Menu Commands	*/
			public const int RS_CMDID_HELP		= 24;
			/* Zoom Commands */
			public const int RS_CMDID_GET_ZOOM	= 25;
			/// <summary>
			/// Zoom and layout commands continue the same sequence directly after help.
			/// </summary>
			public const int RS_CMDID_ZOOM_PERCENT	= 26;
			public const int RS_CMDID_ALIGN_LEFT	= 27;
			public const int RS_CMDID_ALIGN_VERTICAL_CENTERS	= 28;
			public const int RS_CMDID_ALIGN_RIGHT	= 29;
			public const int RS_CMDID_ALIGN_TOP	= 30;
			public const int RS_CMDID_ALIGN_HORIZONTAL_CENTERS	= 31;
			public const int RS_CMDID_ALIGN_BOTTOM	= 32;
			public const int RS_CMDID_ALIGN_TO_GRID	= 33;
			public const int RS_CMDID_SIZE_TO_CONTROL_WIDTH		= 34;
			public const int RS_CMDID_SIZE_TO_CONTROL_HEIGHT	= 35;
			public const int RS_CMDID_SIZE_TO_CONTROL	= 36;
			public const int RS_CMDID_HORIZ_SPACE_MAKE_EQUAL	= 37;
			public const int RS_CMDID_HORIZ_SPACE_INCREASE	= 38;
			public const int RS_CMDID_HORIZ_SPACE_DECREASE	= 39;
			public const int RS_CMDID_HORIZ_SPACE_CONCATENATE	= 40;
			public const int RS_CMDID_VERT_SPACE_MAKE_EQUAL	= 41;
			public const int RS_CMDID_VERT_SPACE_INCREASE	= 42;
			public const int RS_CMDID_VERT_SPACE_DECREASE	= 43;
			public const int RS_CMDID_VERT_SPACE_CONCATENATE	= 44;
			public const int RS_CMDID_CENTER_HORIZONTALLY	= 45;
			public const int RS_CMDID_CENTER_VERTICALLY	= 46;
			public const int RS_CMDID_BRING_TO_FRONT	= 47;
			public const int RS_CMDID_BRING_FORWARD		= 48;
			public const int RS_CMDID_SEND_TO_BACK		= 49;
			public const int RS_CMDID_SEND_BACKWARD		= 50;
			public const int RS_CMDID_MULTI_LEVEL_UNDO		= 51;
			public const int RS_CMDID_MULTI_LEVEL_REDO		= 52;
			public const int RS_CMDID_MULTI_LEVEL_UNDO_LIST		= 53;
			public const int RS_CMDID_MULTI_LEVEL_REDO_LIST		= 54;
			public const int RS_CMDID_TOOLBOX		= 55;
		}

		/// <summary>
		/// Tells the host which text to return for a command: none, the display name, or the status
		/// line text.
		/// </summary>
		public class RS_CommandTextFlag
		{
			public const int RS_TEXT_NONE   = 0;
			public const int RS_TEXT_NAME   = 1;
			public const int RS_TEXT_STATUS = 2;
		}

		/// <summary>
		/// Status values are bit flags and are combined with OR. For example, a supported and
		/// enabled command reports 1 | 2 = 3, and an invisible one adds 16.
		/// </summary>
		public class RS_CommandStatus
		{
			public const int RS_SUPPORTED           = 1;
			public const int RS_ENABLED             = 2;
			public const int RS_LATCHED             = 4;
			public const int RS_INVISIBLE           = 16;
		}

		/// <summary>
		/// Execute options are plain values, not flags, so pass exactly one.
		/// </summary>
		public class RS_CommandExecuteOption
		{
			public const int RS_DODEFAULT       = 0;
			public const int RS_PROMPTUSER      = 1;
			public const int RS_DONTPROMPTUSER  = 2;
			public const int RS_SHOWHELP        = 3;
		}

		/// <summary>
		/// Registration flags are bits. 1 | 2 = 3 registers a command that is both hidden and
		/// disabled until the host updates it.
		/// </summary>
		public class RS_CommandFlags
		{
			public const int RS_INVISIBLE_BY_DEFAULT = 1;
			public const int RS_DISABLED_BY_DEFAULT  = 2;
		}

		/// <summary>
		/// Scope of an operation: every object, or only the current selection.
		/// </summary>
		public class RS_Selected
		{
			public const int ALL_OBJECTS         = 1;
			public const int SELECTED_OBJECTS    = 2;
		}

		public class roseMenu
		{
			/// <summary>
			/// Host menu ids used to place add-in items in the context and model-add menus.
			/// </summary>
			public const int IDM_ROSE_ME_CONTEXT = 256;
			public const int IDM_ROSE_MODEL_ADD  = 536;
		}

		public class Registry
		{
			public const string INPROC_SERVER_VALUE_NAME = "InprocServer32";
			/// <summary>
			/// Registry paths are relative and use escaped backslashes; the caller chooses the
			/// hive.
			/// </summary>
			public const string RAINIER_ROSE_KEY_ROOT  = "Software\\Rational Software\\Rational Rose Rainier";
			public const string ROSE_PKG_KEY = "Software\\Rational Software\\Rational Shell\\1.0\\Packages\\{27F15063-DCD1-11D2-8D39-00105A133BD7}";
		}		
		#endregion
	}
	#endregion
}
namespace com.rational.rose.rte.common.constants 
{ 
	/// <summary>
	/// A closed set of round-trip modes. Instances are compared by reference, and the private
	/// constructor means only these four exist.
	/// </summary>
	public class RoundTripEngineeringType
	{
		public static RoundTripEngineeringType RTE_FORWARD;
		public static RoundTripEngineeringType RTE_REVERSE;
		public static RoundTripEngineeringType RTE_REVERSE_NEW;
		public static RoundTripEngineeringType RTE_SYNCH;
        
		private RoundTripEngineeringType() {
		}

		/// <summary>
		/// The static constructor runs before the first use of the type, so the four fields are
		/// never null when read.
		/// </summary>
		static RoundTripEngineeringType() {
			RTE_FORWARD = new RoundTripEngineeringType();
			RTE_REVERSE = new RoundTripEngineeringType();
			RTE_REVERSE_NEW = new RoundTripEngineeringType();
			RTE_SYNCH = new RoundTripEngineeringType();
		}
	}
}
