/*
 * Holds the captions and layout geometry for the XML add-in's dialogs, each looked up once by key
 * through the localization facade that the factory supplies. The outer class keeps that facade in
 * one private static field and reads the shared button captions. The nested UserPreferences and
 * AddSchemaNamespaceDialog classes read the same field for their own titles, labels, column
 * widths, control positions and sizes. Nothing is looked up per call: each value is fixed when its
 * class is first touched, so the factory must be ready before any field is read. A changed
 * resource is not seen until the type is loaded again in a new process.
 */
using System;
using com.rational.rose.rte.common.localization;

namespace com.rational.rose.rte.xml.constants
{
	/// <summary>
	/// Holds only static data; an instance carries nothing, so members are read through the type
	/// name, e.g. DialogProperties.OK_BUTTON_TEXT or DialogProperties.UserPreferences.DIALOG_TITLE.
	/// </summary>
	public class DialogProperties
	{
		/// <summary>
		/// Must stay above every field that reads it, because static initializers run in text
		/// order; moved below OK_BUTTON_TEXT, it would still be null when that lookup runs. If the
		/// factory or any lookup throws, the type initializer fails, and every later use of the
		/// class throws TypeInitializationException for the rest of the process. Nested classes
		/// reach this private field directly, and that access runs this class's initializer first,
		/// button captions included.
		/// </summary>
		private static ILocalizationFacade localizationFacade = XmlFactory.Instance.LocalizationFacade;

		/// <summary>
		/// An explicit static constructor, here and in each nested class that reads the facade,
		/// makes the fields read it when the class is first used, not earlier when the runtime
		/// compiles a method that uses it, which may be before the factory is initialized.
		/// </summary>
		static DialogProperties() {}

		//Default Button Texts
		public static readonly string OK_BUTTON_TEXT = localizationFacade.getLocalizedMessage("OK_BUTTON_TEXT");
		/// <summary>
		/// Button captions live in the outer class, so a dialog reads them as
		/// DialogProperties.CANCEL_BUTTON_TEXT rather than through its nested class; here the key
		/// string equals the field name.
		/// </summary>
		public static readonly string CANCEL_BUTTON_TEXT = localizationFacade.getLocalizedMessage("CANCEL_BUTTON_TEXT");
		/// <summary>
		/// Touching only these captions runs just the facade read and the three button lookups; the
		/// nested classes' lookups stay pending until each of them is used.
		/// </summary>
		public static readonly string HELP_BUTTON_TEXT = localizationFacade.getLocalizedMessage("HELP_BUTTON_TEXT");
        
		/// <summary>
		/// Shares its name with the top-level UserPreferences class in this namespace. Inside
		/// DialogProperties the plain name means this nested class, and code elsewhere reaches it
		/// as DialogProperties.UserPreferences. It holds text, column widths and control geometry
		/// for the XML user preferences dialog.
		/// </summary>
		public class UserPreferences
		{
			static UserPreferences() {}
			//Dialog title.
			public static readonly string DIALOG_TITLE = localizationFacade.getLocalizedMessage("XML_USER_PREFS_DIALOG_TITLE");
        
			//Tags for the global user preferences.
			public static readonly string DEFAULT_SCHEMA_TAG = localizationFacade.getLocalizedMessage("DEFAULT_SCHEMA_TAG");
			public static readonly string DIRECTED_MODELING_TAG = localizationFacade.getLocalizedMessage("DIRECTED_MODELING_TAG");
			public static readonly string RTE_TAG = localizationFacade.getLocalizedMessage("RTE_TAG");
			/// <summary>
			/// A display caption, separate from the "FALSE" default string kept in the top-level
			/// UserPreferences class; changing one does not change the other.
			/// </summary>
			public static readonly string DIRECTED_MODELING_OFF = localizationFacade.getLocalizedMessage("DIRECTED_MODELING_OFF");

			//Populate the combobox with a definition for the directed modeling options.
			public static readonly string NEW_NAMESPACE = localizationFacade.getLocalizedMessage("NEW_NAMESPACE_DIALOG");
			/// <summary>
			/// Like NEW_NAMESPACE above, this field reads a key that differs from its own name, so
			/// search the resources by the key string, not by the field name.
			/// </summary>
			public static readonly string NAMESPACE_REF = localizationFacade.getLocalizedMessage("NAMESPACE_REFERENCE");
        
			/// <summary>
			/// Distinct from HIGHLIGHT_INVALID_RELATION below, which reads another key, so the two
			/// texts can differ.
			/// </summary>
			public static readonly string HIGHLIGHT_INVALID_RELS = localizationFacade.getLocalizedMessage("HIGHLIGHT_INVALID_RELATIONS");
        
			public static readonly string MENU_INSERT = localizationFacade.getLocalizedMessage("XMLUSERPREFS_MENU_INSERT");
			/// <summary>
			/// Menu captions are read once like every other field, so a different text needs a
			/// resource change, not a change here.
			/// </summary>
			public static readonly string MENU_DELETE = localizationFacade.getLocalizedMessage("XMLUSERPREFS_MENU_DELETE");
                                    
			//File selection name.
			public static readonly string DEFAULT_SCHEMA = localizationFacade.getLocalizedMessage("XMLUSERPREFS_DEFAULT_SCHEMA");
        
			//String declarations.
			public static readonly string NS_NAME = localizationFacade.getLocalizedMessage("XMLUSERPREFS_NS_NAME");
			/// <summary>
			/// NS_NAME, REFERENCES and NS_PREFIX match the NS_NAME_WIDTH, REFERENCES_WIDTH and
			/// NS_PREFIX_WIDTH integers below by name. Those widths come from separate keys, so a
			/// longer translated header needs its width key changed too.
			/// </summary>
			public static readonly string REFERENCES = localizationFacade.getLocalizedMessage("XMLUSERPREFS_REFERENCES");
			public static readonly string NS_PREFIX = localizationFacade.getLocalizedMessage("XMLUSERPREFS_NS_PREFIX");
			public static readonly string SH_DIALOG = localizationFacade.getLocalizedMessage("XMLUSERPREFS_SH_DIALOG");

			//Tab Labels.
			public static readonly string SHOW_NEW_NAMESPACE_DIALOG = localizationFacade.getLocalizedMessage("XMLUSERPREFS_SHOW_NEW_NAMESPACE_DIALOG");
			public static readonly string SHOW_NAMESPACE_REFERENCE_DIALOG = localizationFacade.getLocalizedMessage("XMLUSERPREFS_SHOW_NAMESPACE_REFERENCE_DIALOG");
			public static readonly string HIGHLIGHT_INVALID_RELATION = localizationFacade.getLocalizedMessage("XMLUSERPREFS_HIGHLIGHT_INVALID_RELATION");
			public static readonly string SHOW_UNASSIGNED_ELEMENT_DIALOG = localizationFacade.getLocalizedMessage("XMLUSERPREFS_SHOW_UNASSIGNED_ELEMENT_DIALOG");
        
			//Listview - main widths.
			public static readonly int MODEL_FILE_WIDTH = localizationFacade.getLocalizedInteger("XMLUSERPREFS_MODEL_FILE_WIDTH");
			/// <summary>
			/// Widths are ints read through getLocalizedInteger, so the resource entry for each of
			/// these keys must hold a value the facade can turn into an int.
			/// </summary>
			public static readonly int NS_NAME_WIDTH = localizationFacade.getLocalizedInteger("XMLUSERPREFS_NS_NAME_WIDTH");
			public static readonly int REFERENCES_WIDTH = localizationFacade.getLocalizedInteger("XMLUSERPREFS_REFERENCES_WIDTH");
			public static readonly int NS_PREFIX_WIDTH = localizationFacade.getLocalizedInteger("XMLUSERPREFS_NS_PREFIX_WIDTH");
        
			//Point Sizes.
			public static readonly System.Drawing.Point AUTOSCALEBASE_SIZE = localizationFacade.getLocalizedPoint("XMLUSERPREFS_AUTOSCALEBASE_SIZE");
			/// <summary>
			/// Sizes are held in System.Drawing.Point just like locations, so the type alone does
			/// not tell a size from a location; only the field and key names do.
			/// </summary>
			public static readonly System.Drawing.Point CLIENT_SIZE = localizationFacade.getLocalizedPoint("XMLUSERPREFS_CLIENT_SIZE");

			//Point Locations.
			public static readonly System.Drawing.Point TABCONTROL_LOCATION = localizationFacade.getLocalizedPoint("XMLUSERPREFS_TABCONTROL_LOCATION");
			/// <summary>
			/// Each control has a LOCATION and a SIZE read from two keys, so moving or resizing a
			/// control is a resource change alone; keep neighbouring pairs in step so controls do
			/// not overlap.
			/// </summary>
			public static readonly System.Drawing.Point TABCONTROL_SIZE = localizationFacade.getLocalizedPoint("XMLUSERPREFS_TABCONTROL_SIZE");
			public static readonly System.Drawing.Point OK_BUTTON_LOCATION = localizationFacade.getLocalizedPoint("XMLUSERPREFS_OK_BUTTON_LOCATION");
			public static readonly System.Drawing.Point OK_BUTTON_SIZE = localizationFacade.getLocalizedPoint("XMLUSERPREFS_OK_BUTTON_SIZE");
			public static readonly System.Drawing.Point CANCEL_BUTTON_LOCATION = localizationFacade.getLocalizedPoint("XMLUSERPREFS_CANCEL_BUTTON_LOCATION");
			public static readonly System.Drawing.Point CANCEL_BUTTON_SIZE = localizationFacade.getLocalizedPoint("XMLUSERPREFS_CANCEL_BUTTON_SIZE");
			public static readonly System.Drawing.Point HELP_BUTTON_LOCATION = localizationFacade.getLocalizedPoint("XMLUSERPREFS_HELP_BUTTON_LOCATION");
			public static readonly System.Drawing.Point HELP_BUTTON_SIZE = localizationFacade.getLocalizedPoint("XMLUSERPREFS_HELP_BUTTON_SIZE");
			public static readonly System.Drawing.Point DEFAULT_SCHEMA_LOCATION = localizationFacade.getLocalizedPoint("XMLUSERPREFS_DEFAULT_SCHEMA_LOCATION");
			public static readonly System.Drawing.Point DEFAULT_SCHEMA_SIZE = localizationFacade.getLocalizedPoint("XMLUSERPREFS_DEFAULT_SCHEMA_SIZE");
			public static readonly System.Drawing.Point DEFAULT_SCHEMA_VIEW_LOCATION = localizationFacade.getLocalizedPoint("XMLUSERPREFS_DEFAULT_SCHEMA_VIEW_LOCATION");
			public static readonly System.Drawing.Point DEFAULT_SCHEMA_VIEW_SIZE = localizationFacade.getLocalizedPoint("XMLUSERPREFS_DEFAULT_SCHEMA_VIEW_SIZE");
			public static readonly System.Drawing.Point DIRECTED_MODELING_LOCATION = localizationFacade.getLocalizedPoint("XMLUSERPREFS_DIRECTED_MODELING_LOCATION");
			public static readonly System.Drawing.Point DIRECTED_MODELING_SIZE = localizationFacade.getLocalizedPoint("XMLUSERPREFS_DIRECTED_MODELING_SIZE");
			public static readonly System.Drawing.Point DIRECTED_MODELING_FEATURES_LOCATION = localizationFacade.getLocalizedPoint("XMLUSERPREFS_DIRECTED_MODELING_FEATURES_LOCATION");
			public static readonly System.Drawing.Point DIRECTED_MODELING_FEATURES_SIZE = localizationFacade.getLocalizedPoint("XMLUSERPREFS_DIRECTED_MODELING_FEATURES_SIZE");
			public static readonly System.Drawing.Point SHOW_DIALOGS_LOCATION = localizationFacade.getLocalizedPoint("XMLUSERPREFS_SHOW_DIALOGS_LOCATION");
			public static readonly System.Drawing.Point SHOW_DIALOGS_SIZE = localizationFacade.getLocalizedPoint("XMLUSERPREFS_SHOW_DIALOGS_SIZE");
			public static readonly System.Drawing.Point SHOW_NEW_NAMESPACE_LOCATION = localizationFacade.getLocalizedPoint("XMLUSERPREFS_SHOW_NEW_NAMESPACE_LOCATION");
			public static readonly System.Drawing.Point SHOW_NEW_NAMESPACE_SIZE = localizationFacade.getLocalizedPoint("XMLUSERPREFS_SHOW_NEW_NAMESPACE_SIZE");
			public static readonly System.Drawing.Point SHOW_NAMESPACE_REF_LOCATION = localizationFacade.getLocalizedPoint("XMLUSERPREFS_SHOW_NAMESPACE_REF_LOCATION");
			public static readonly System.Drawing.Point SHOW_NAMESPACE_REF_SIZE = localizationFacade.getLocalizedPoint("XMLUSERPREFS_SHOW_NAMESPACE_REF_SIZE");
			public static readonly System.Drawing.Point HIGHLIGHT_INVALID_RELATION_LOCATION = localizationFacade.getLocalizedPoint("XMLUSERPREFS_HIGHLIGHT_INVALID_RELATION_LOCATION");
			public static readonly System.Drawing.Point HIGHLIGHT_INVALID_RELATION_SIZE = localizationFacade.getLocalizedPoint("XMLUSERPREFS_HIGHLIGHT_INVALID_RELATION_SIZE");
			public static readonly System.Drawing.Point RTE_OPTION_LOCATION = localizationFacade.getLocalizedPoint("XMLUSERPREFS_RTE_OPTION_LOCATION");
			public static readonly System.Drawing.Point RTE_OPTION_SIZE = localizationFacade.getLocalizedPoint("XMLUSERPREFS_RTE_OPTION_SIZE");
			public static readonly System.Drawing.Point ELEMENT_DIALOG_LOCATION = localizationFacade.getLocalizedPoint("XMLUSERPREFS_ELEMENT_DIALOG_LOCATION");
		}
        
		/// <summary>
		/// Has no members and reads nothing from the facade, which is why it is the one nested
		/// class without a static constructor.
		/// </summary>
		public class HelpTopics
		{
		}
        
		/// <summary>
		/// Text and geometry for the add-schema-namespace dialog, read through the same facade as
		/// the other nested class but initialized on its own first use, independent of it.
		/// </summary>
		public class AddSchemaNamespaceDialog
		{
			static AddSchemaNamespaceDialog() {}
			// Dialog title.
			public static readonly string DIALOG_TITLE = localizationFacade.getLocalizedMessage("ADDSCHEMANAMESPACEDIALOG_DIALOG_TITLE");

			// Namespace fields for 'Create New Namespace'
			public static readonly string NAMESPACE_NAME = localizationFacade.getLocalizedMessage("ADDSCHEMANAMESPACEDIALOG_NAMESPACE_NAME");
			/// <summary>
			/// Captions for the two text fields of the new-namespace section; each label and edit
			/// box gets its own location and size further down.
			/// </summary>
			public static readonly string TARGET_NAMESPACE_URI = localizationFacade.getLocalizedMessage("ADDSCHEMANAMESPACEDIALOG_TARGET_NAMESPACE_URI");
        
			// Schema fields for 'Create New Namespace Support Structures'
			public static readonly string SCHEMA_FILE_NAME = localizationFacade.getLocalizedMessage("ADDSCHEMANAMESPACEDIALOG_SCHEMA_FILE_NAME");
        
			// Check boxes
			public static readonly string ADD_XML_SCHEMA_FILE = localizationFacade.getLocalizedMessage("ADDSCHEMANAMESPACEDIALOG_ADD_XML_SCHEMA_FILE");
			/// <summary>
			/// Check box captions; like every string here, each is fetched once, so toggling a box
			/// at run time cannot change its text through this class.
			/// </summary>
			public static readonly string CREATE_NEW_XML_NAMESPACE = localizationFacade.getLocalizedMessage("ADDSCHEMANAMESPACEDIALOG_CREATE_NEW_XML_NAMESPACE");
			public static readonly string CREATE_NEW_NAMESPACE_SUPPORT_STRUCTURES = localizationFacade.getLocalizedMessage("ADDSCHEMANAMESPACEDIALOG_CREATE_NEW_NAMESPACE_SUPPORT_STRUCTURES");

			// Point Locations.
			public static readonly System.Drawing.Point NAMESPACE_NAME_EDIT_LOCATION = localizationFacade.getLocalizedPoint("ADDSCHEMANAMESPACEDIALOG_NAMESPACE_NAME_EDIT_LOCATION");
			/// <summary>
			/// Edit boxes and their labels are placed separately by _EDIT_ and _LABEL_ keys, so
			/// lining a label up with its box is done in the resources.
			/// </summary>
			public static readonly System.Drawing.Point NAMESPACE_NAME_EDIT_SIZE = localizationFacade.getLocalizedPoint("ADDSCHEMANAMESPACEDIALOG_NAMESPACE_NAME_EDIT_SIZE");

			public static readonly System.Drawing.Point NAMESPACE_NAME_LABEL_LOCATION = localizationFacade.getLocalizedPoint("ADDSCHEMANAMESPACEDIALOG_NAMESPACE_NAME_LABEL_LOCATION");
			public static readonly System.Drawing.Point NAMESPACE_NAME_LABEL_SIZE = localizationFacade.getLocalizedPoint("ADDSCHEMANAMESPACEDIALOG_NAMESPACE_NAME_LABEL_SIZE");

			public static readonly System.Drawing.Point TARGET_NAMESPACE_URI_EDIT_LOCATION = localizationFacade.getLocalizedPoint("ADDSCHEMANAMESPACEDIALOG_TARGET_NAMESPACE_URI_EDIT_LOCATION");
			public static readonly System.Drawing.Point TARGET_NAMESPACE_URI_EDIT_SIZE = localizationFacade.getLocalizedPoint("ADDSCHEMANAMESPACEDIALOG_TARGET_NAMESPACE_URI_EDIT_SIZE");

			public static readonly System.Drawing.Point TARGET_NAMESPACE_URI_LABEL_LOCATION = localizationFacade.getLocalizedPoint("ADDSCHEMANAMESPACEDIALOG_TARGET_NAMESPACE_URI_LABEL_LOCATION");
			public static readonly System.Drawing.Point TARGET_NAMESPACE_URI_LABEL_SIZE = localizationFacade.getLocalizedPoint("ADDSCHEMANAMESPACEDIALOG_TARGET_NAMESPACE_URI_LABEL_SIZE");

			/// <summary>
			/// Geometry for the schema-file check box; the schema file name edit box and label
			/// below follow the same location-and-size pattern.
			/// </summary>
			public static readonly System.Drawing.Point ADD_SCHEMA_FILE_CHECKBOX_LOCATION = localizationFacade.getLocalizedPoint("ADDSCHEMANAMESPACEDIALOG_ADD_SCHEMA_FILE_CHECKBOX_LOCATION");
			public static readonly System.Drawing.Point ADD_SCHEMA_FILE_CHECKBOX_SIZE = localizationFacade.getLocalizedPoint("ADDSCHEMANAMESPACEDIALOG_ADD_SCHEMA_FILE_CHECKBOX_SIZE");

			public static readonly System.Drawing.Point SCHEMA_FILE_NAME_EDIT_LOCATION = localizationFacade.getLocalizedPoint("ADDSCHEMANAMESPACEDIALOG_SCHEMA_FILE_NAME_EDIT_LOCATION");
			public static readonly System.Drawing.Point SCHEMA_FILE_NAME_EDIT_SIZE = localizationFacade.getLocalizedPoint("ADDSCHEMANAMESPACEDIALOG_SCHEMA_FILE_NAME_EDIT_SIZE");

			public static readonly System.Drawing.Point SCHEMA_FILE_NAME_LABEL_LOCATION = localizationFacade.getLocalizedPoint("ADDSCHEMANAMESPACEDIALOG_SCHEMA_FILE_NAME_LABEL_LOCATION");
			public static readonly System.Drawing.Point SCHEMA_FILE_NAME_LABEL_SIZE = localizationFacade.getLocalizedPoint("ADDSCHEMANAMESPACEDIALOG_SCHEMA_FILE_NAME_LABEL_SIZE");
		}
	}
}
