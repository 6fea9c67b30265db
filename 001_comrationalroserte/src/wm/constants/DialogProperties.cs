/*
 * Supplies the localized text, control positions and extents, and column widths for the modeler's
 * dialogs, wizards, property sheets and context menus, looking up each value by key in a single
 * localization facade. DialogProperties fetches that facade from WebModelerFactory.Instance into a
 * private static field, and the nested classes read through it, which they can do only because
 * they are nested. Each looked-up value is a static readonly field, filled when its class's
 * statics are initialized and fixed from then on. The values not drawn from the facade are the
 * constants and option keys of UserPreferences and the topic numbers of HelpTopics.
 */
using System;
using System.Drawing;
using ILocalizationFacade = com.rational.rose.rte.common.localization.ILocalizationFacade;
namespace com.rational.rose.rte.wm.constants
{
	/// <summary>
	/// Outer container for every class in this file: its closing brace sits just before the
	/// namespace's, so AddAssociation through HelpTopics are nested and are named from outside as
	/// DialogProperties.AddAssociation and so on. Static initializers run in textual order, so
	/// localizationFacade is set before the strings below it read it. A new field placed above that
	/// declaration would see null and fail. If the factory or any lookup throws, the runtime raises
	/// TypeInitializationException and this type stays unusable for the rest of the application
	/// domain.
	/// </summary>
	public class DialogProperties
	{
		// BEGIN FIELDS
		private static ILocalizationFacade localizationFacade = WebModelerFactory.Instance.LocalizationFacade;

		// Frequently referred localized strings
		public static readonly String DIALOG_TITLE = localizationFacade.getLocalizedMessage("DIALOG_TITLE");
		/// <summary>
		/// Like each field here, the caption is fetched once and stored exactly as returned. This
		/// class adds no fallback of its own, so a key the facade cannot resolve yields whatever
		/// getLocalizedMessage gives back for it. Later changes to the underlying resources are not
		/// picked up, because the field is never re-read.
		/// </summary>
		public static readonly String OK_BUTTON_TEXT = localizationFacade.getLocalizedMessage("OK_BUTTON_TEXT");
		/// <summary>
		/// In this outer block each key string is spelled exactly like its field name, so searching
		/// the resources by field name finds the entry. Several nested classes below break that
		/// pattern, and their keys must be read from the code.
		/// </summary>
		public static readonly String CANCEL_BUTTON_TEXT = localizationFacade.getLocalizedMessage("CANCEL_BUTTON_TEXT");
		/// <summary>
		/// The outer-class strings are initialized together the first time any nested class reads
		/// DialogProperties.localizationFacade, because reading that static field triggers this
		/// class's own static initialization. Reading one nested constant therefore also costs
		/// every lookup in this block.
		/// </summary>
		public static readonly String HELP_BUTTON_TEXT = localizationFacade.getLocalizedMessage("HELP_BUTTON_TEXT");
		/// <summary>
		/// None of the layout classes that hold browse-button Points, such as AddVirtualRoot,
		/// DirectorySelectionSpecSheet and RESelectDirectory, declares a caption of its own. This
		/// is the only browse caption in the file.
		/// </summary>
		public static readonly String BROWSE_BUTTON_TEXT = localizationFacade.getLocalizedMessage("BROWSE_BUTTON_TEXT");

		// remaining wmContextMenu strings
		public static readonly String WMMENUITEM_INSERT = localizationFacade.getLocalizedMessage("WMMENUITEM_INSERT");
		/// <summary>
		/// These two menu strings sit on the outer class rather than in ContextMenu, so they are
		/// reached as DialogProperties.WMMENUITEM_INSERT and DialogProperties.WMMENUITEM_DELETE.
		/// Their keys use the WMMENUITEM_ prefix, not the WMCONTEXTMENU_ prefix that ContextMenu
		/// reads.
		/// </summary>
		public static readonly String WMMENUITEM_DELETE = localizationFacade.getLocalizedMessage("WMMENUITEM_DELETE");

		// wizard title
		public static readonly String WMWIZARD_TITLE_FONTNAME = localizationFacade.getLocalizedMessage("WMWIZARD_TITLE_FONTNAME");
		/// <summary>
		/// The size comes through getLocalizedInteger and is stored as an int, so this key cannot
		/// carry a fractional point size. Like the font name above it, it is read from the
		/// resources rather than fixed in code, so each locale can choose its own value.
		/// </summary>
		public static readonly int WMWIZARD_TITLE_FONTSIZE = localizationFacade.getLocalizedInteger("WMWIZARD_TITLE_FONTSIZE");
		/// <summary>
		/// This flag is read as an int rather than a bool, so code that uses it decides which
		/// integer values mean bold. Nothing here checks the range or maps it to a font style.
		/// </summary>
		public static readonly int WMWIZARD_TITLE_FONTBOLD = localizationFacade.getLocalizedInteger("WMWIZARD_TITLE_FONTBOLD");

		// Error strings
		public static readonly String ERROR_MESSAGE_TITLE = localizationFacade.getLocalizedMessage("ERROR_MESSAGE_TITLE");
		/// <summary>
		/// Error texts are looked up in the same static pass as the button captions. Any problem
		/// with one of these keys therefore surfaces during type initialization, long before the
		/// error itself could occur, and not at the moment the message is shown.
		/// </summary>
		public static readonly String ERROR_BUILD_CLIENTPAGE_SUPPLIER = localizationFacade.getLocalizedMessage("ERROR_BUILD_CLIENTPAGE_SUPPLIER");
		/// <summary>
		/// Each error key is fetched on its own, whether or not that error ever happens in a
		/// session. ERROR_DUPLICATE_VIRTUALROOT and ERROR_DUPLICATE_NAME share nothing but the
		/// facade they are read from.
		/// </summary>
		public static readonly String ERROR_DUPLICATE_VIRTUALROOT = localizationFacade.getLocalizedMessage("ERROR_DUPLICATE_VIRTUALROOT");
		public static readonly String ERROR_DUPLICATE_NAME = localizationFacade.getLocalizedMessage("ERROR_DUPLICATE_NAME");
		/// <summary>
		/// The message is stored as the facade returns it. This class does no formatting,
		/// substitution or concatenation, so any text built around it is assembled by whoever reads
		/// the field.
		/// </summary>
		public static readonly String ERROR_INVALID_DIRECTORY_FOR_PHYSICAL_LOCATION = localizationFacade.getLocalizedMessage("ERROR_INVALID_DIRECTORY_FOR_PHYSICAL_LOCATION");
		public static readonly String ERROR_ROUND_TRIP_ENGINEER = localizationFacade.getLocalizedMessage("ERROR_ROUND_TRIP_ENGINEER");
		/// <summary>
		/// The lookup uses the key text exactly as written here, PYSICAL included. The resource
		/// entry must carry the same spelling for the lookup to find it.
		/// </summary>
		public static readonly String ERROR_EMPTY_VD_AND_PYSICAL_DIR = localizationFacade.getLocalizedMessage("ERROR_EMPTY_VD_AND_PYSICAL_DIR");
		// END FIELDS
	public class AddAssociation
	{
		/// <summary>
		/// Touching any static here reads DialogProperties.localizationFacade, which first
		/// initializes the outer class and its strings. Each nested class initializes separately,
		/// so using AddAssociation does not load ContextMenu or the property-sheet classes. Keys
		/// carry the ADD_ASSOCIATION_ prefix even where a field name drops it. The layout Points
		/// fall into ASP, Client, JSP, SCD and SSD groups, each read independently of the others.
		/// </summary>
		public static readonly String ADD_ASSOCIATION_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("ADD_ASSOCIATION_TITLE");
		public static readonly String ADD_ASSOCIATION_SUB_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("ADD_ASSOCIATION_SUB_TITLE");
		/// <summary>
		/// The ASP_COM subtitle is a separate key from ADD_ASSOCIATION_SUB_TITLE, so both entries
		/// must exist in the resources for this class to initialize with both values.
		/// </summary>
		public static readonly String ADD_ASSOCIATION_ASP_COM_SUB_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("ADD_ASSOCIATION_ASP_COM_SUB_TITLE");
		/// <summary>
		/// This PROGID text reads a key under the association prefix, while SPECIFY_PROGID_TEXT
		/// further down reads a key with no prefix at all, so the two live under differently named
		/// resource entries.
		/// </summary>
		public static readonly String ADD_ASSOCIATION_PROGID = DialogProperties.localizationFacade.getLocalizedMessage("ADD_ASSOCIATION_PROGID");
		/// <summary>
		/// The field drops the ADD_ASSOCIATION_ prefix but the key keeps it:
		/// CHOOSE_ASSOCIATION_TEXT reads ADD_ASSOCIATION_CHOOSE_ASSOCIATION_TEXT. The same holds
		/// for the five CHOOSE_ASSOCIATION_*_TYPE fields that follow.
		/// </summary>
		public static readonly String CHOOSE_ASSOCIATION_TEXT = DialogProperties.localizationFacade.getLocalizedMessage("ADD_ASSOCIATION_CHOOSE_ASSOCIATION_TEXT");
		/// <summary>
		/// The five type captions, BUILD, INCLUDE, LINK, FORWARD and REDIRECT, share one key stem
		/// and differ only in the word before _TYPE. A further type would need both a new field and
		/// a matching ADD_ASSOCIATION_CHOOSE_ASSOCIATION_&lt;word&gt;_TYPE entry.
		/// </summary>
		public static readonly String CHOOSE_ASSOCIATION_BUILD_TYPE = DialogProperties.localizationFacade.getLocalizedMessage("ADD_ASSOCIATION_CHOOSE_ASSOCIATION_BUILD_TYPE");
		public static readonly String CHOOSE_ASSOCIATION_INCLUDE_TYPE = DialogProperties.localizationFacade.getLocalizedMessage("ADD_ASSOCIATION_CHOOSE_ASSOCIATION_INCLUDE_TYPE");
		public static readonly String CHOOSE_ASSOCIATION_LINK_TYPE = DialogProperties.localizationFacade.getLocalizedMessage("ADD_ASSOCIATION_CHOOSE_ASSOCIATION_LINK_TYPE");
		public static readonly String CHOOSE_ASSOCIATION_FORWARD_TYPE = DialogProperties.localizationFacade.getLocalizedMessage("ADD_ASSOCIATION_CHOOSE_ASSOCIATION_FORWARD_TYPE");
		public static readonly String CHOOSE_ASSOCIATION_REDIRECT_TYPE = DialogProperties.localizationFacade.getLocalizedMessage("ADD_ASSOCIATION_CHOOSE_ASSOCIATION_REDIRECT_TYPE");
		/// <summary>
		/// Unlike the fields just above, this field name already contains the whole key, so here
		/// field name and key match exactly.
		/// </summary>
		public static readonly String ADD_ASSOCIATION_CHOOSE_ASSOCIATION_TYPE_TEXT = DialogProperties.localizationFacade.getLocalizedMessage("ADD_ASSOCIATION_CHOOSE_ASSOCIATION_TYPE_TEXT");
		/// <summary>
		/// BEAN_NAME through TYPE are short field names whose keys gain the ADD_ASSOCIATION_
		/// prefix; for example, TYPE reads ADD_ASSOCIATION_TYPE. Specification and REFileExplorer
		/// also declare short fields such as NAME, so references to these stay qualified with
		/// AddAssociation.
		/// </summary>
		public static readonly String BEAN_NAME = DialogProperties.localizationFacade.getLocalizedMessage("ADD_ASSOCIATION_BEAN_NAME");
		public static readonly String CLASS = DialogProperties.localizationFacade.getLocalizedMessage("ADD_ASSOCIATION_CLASS");
		/// <summary>
		/// ID and its neighbours are plain strings. They are separate lookups from the
		/// JSP_*_LOCATION and JSP_*_SIZE Points further down, and nothing in this class ties a
		/// caption to a position.
		/// </summary>
		public static readonly String ID = DialogProperties.localizationFacade.getLocalizedMessage("ADD_ASSOCIATION_ID");
		public static readonly String SCOPE = DialogProperties.localizationFacade.getLocalizedMessage("ADD_ASSOCIATION_SCOPE");
		public static readonly String TYPE = DialogProperties.localizationFacade.getLocalizedMessage("ADD_ASSOCIATION_TYPE");
		/// <summary>
		/// This is the one key in AddAssociation without the ADD_ASSOCIATION_ prefix, so the
		/// resource entry must be named SPECIFY_PROGID_TEXT exactly.
		/// </summary>
		public static readonly String SPECIFY_PROGID_TEXT = DialogProperties.localizationFacade.getLocalizedMessage("SPECIFY_PROGID_TEXT");

		//point ASP com association dialog
		public static readonly Point ASP_LABEL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_ASP_LABEL_LOCATION");
		
		/// <summary>
		/// Sizes are stored as Point, not Size, so users of these fields read the two extents from
		/// X and Y. Point is a value type, so each read hands out a copy, and the readonly field
		/// itself cannot be altered through it.
		/// </summary>
		public static readonly Point ASP_LABEL_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_ASP_LABEL_SIZE");
		  
		/// <summary>
		/// The ASP group has one edit location and one edit size, read from separate keys. Moving
		/// the control and resizing it are two independent resource entries, and neither is derived
		/// from the other here.
		/// </summary>
		public static readonly Point ASP_EDIT_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_ASP_EDIT_LOCATION");
		 
		public static readonly Point ASP_EDIT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_ASP_EDIT_SIZE");
		  
		/// <summary>
		/// The ASP group provides a combobox size but this class reads no combobox location for it.
		/// The label and edit Points above are the only ASP placements looked up.
		/// </summary>
		public static readonly Point ASP_COMBOBOX_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_ASP_COMBOBOX_SIZE");

		//point Client association dialog
		public static readonly Point CLIENT_LABEL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_CLIENT_LABEL_LOCATION");
		 
		/// <summary>
		/// The Client group reads a label location and size, then a location and size for each of
		/// three radio buttons, include, link and redirect. Each value comes from its own
		/// ADD_ASSOCIATION_CLIENT_ key.
		/// </summary>
		public static readonly Point CLIENT_LABEL_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_CLIENT_LABEL_SIZE");
       
		/// <summary>
		/// The include button here is a different key from SCD_INCLUDE_RADIO_BUTTON_LOCATION and
		/// SSD_INCLUDE_RADIO_BUTTON_LOCATION. Each dialog group can therefore place its include
		/// button differently even though the field names look alike.
		/// </summary>
		public static readonly Point CLIENT_INCLUDE_RADIO_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_CLIENT_INCLUDE_RADIO_BUTTON_LOCATION");
     
		public static readonly Point CLIENT_INCLUDE_RADIO_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_CLIENT_INCLUDE_RADIO_BUTTON_SIZE");
		
		/// <summary>
		/// Each radio button's location and size are independent lookups. Nothing here keeps the
		/// three buttons from overlapping, so their spacing depends entirely on the resource values
		/// agreeing with each other.
		/// </summary>
		public static readonly Point CLIENT_LINK_RADIO_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_CLIENT_LINK_RADIO_BUTTON_LOCATION");
		
		public static readonly Point CLIENT_LINK_RADIO_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_CLIENT_LINK_RADIO_BUTTON_SIZE");
		
		/// <summary>
		/// Redirect appears only in the Client group. The SCD and SSD groups offer a forward button
		/// in its place, with their own keys.
		/// </summary>
		public static readonly Point CLIENT_REDIRECT_RADIO_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_CLIENT_REDIRECT_RADIO_BUTTON_LOCATION");
		
		public static readonly Point CLIENT_REDIRECT_RADIO_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_CLIENT_REDIRECT_RADIO_BUTTON_SIZE");

		// point JSP association dialog
		public static readonly Point JSP_LABEL_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_JSP_LABEL_SIZE");
		
		/// <summary>
		/// The JSP group reads one label size, JSP_LABEL_SIZE above, shared by five labels: ID,
		/// SCOPE, CLASS, TYPE and BEANNAME, each with its own location. Changing that single size
		/// entry affects all five labels at once.
		/// </summary>
		public static readonly Point JSP_ID_LABEL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_JSP_ID_LABEL_LOCATION");
		
		public static readonly Point JSP_SCOPE_LABEL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_JSP_SCOPE_LABEL_LOCATION");
		
		/// <summary>
		/// The five label locations are read one by one. Their order down the dialog is set only by
		/// the Y values in the resources, not by the order of these declarations.
		/// </summary>
		public static readonly Point JSP_CLASS_LABEL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_JSP_CLASS_LABEL_LOCATION");
		
		public static readonly Point JSP_TYPE_LABEL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_JSP_TYPE_LABEL_LOCATION");
		
		public static readonly Point JSP_BEANNAME_LABEL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_JSP_BEANNAME_LABEL_LOCATION");
		
		/// <summary>
		/// JSP_EDIT_SIZE is likewise shared, by the four edit fields ID, CLASS, TYPE and BEANNAME.
		/// SCOPE uses a combobox with its own size key instead.
		/// </summary>
		public static readonly Point JSP_EDIT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_JSP_EDIT_SIZE");

		/// <summary>
		/// JSP_COMBOBOX_SIZE is a separate key from ASP_COMBOBOX_SIZE, so the two groups'
		/// comboboxes can be sized differently in each locale.
		/// </summary>
		public static readonly Point JSP_COMBOBOX_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_JSP_COMBOBOX_SIZE");

		public static readonly Point JSP_ID_EDIT_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_JSP_ID_EDIT_LOCATION");
		
		/// <summary>
		/// The scope control's location is read from a COMBOBOX key, which fits JSP_COMBOBOX_SIZE.
		/// The other four controls in the group use EDIT keys and share JSP_EDIT_SIZE.
		/// </summary>
		public static readonly Point JSP_SCOPE_COMBOBOX_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_JSP_SCOPE_COMBOBOX_LOCATION");
		
		public static readonly Point JSP_CLASS_EDIT_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_JSP_CLASS_EDIT_LOCATION");
		
		public static readonly Point JSP_TYPE_EDIT_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_JSP_TYPE_EDIT_LOCATION");
		
		/// <summary>
		/// BEANNAME closes the JSP edit locations. Like the others it is an absolute Point from the
		/// resources; this class computes no offset from the matching label location.
		/// </summary>
		public static readonly Point JSP_BEANNAME_EDIT_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_JSP_BEANNAME_EDIT_LOCATION");

		// point SCD association dialog
		public static readonly Point SCD_LABEL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_SCD_LABEL_LOCATION");
		
		/// <summary>
		/// The SCD group mirrors the SSD group below field for field; their keys differ only in the
		/// SCD_ or SSD_ segment. A layout change meant for both therefore needs two separate
		/// resource edits.
		/// </summary>
		public static readonly Point SCD_LABEL_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_SCD_LABEL_SIZE");
       
		public static readonly Point SCD_INCLUDE_RADIO_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_SCD_INCLUDE_RADIO_BUTTON_LOCATION");
     
		public static readonly Point SCD_INCLUDE_RADIO_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_SCD_INCLUDE_RADIO_BUTTON_SIZE");
		
		/// <summary>
		/// In the SCD group a forward button stands where the Client group has link and redirect,
		/// so this group holds two radio buttons rather than three.
		/// </summary>
		public static readonly Point SCD_FORWARD_RADIO_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_SCD_FORWARD_RADIO_BUTTON_LOCATION");
		
		public static readonly Point SCD_FORWARD_RADIO_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_SCD_FORWARD_RADIO_BUTTON_SIZE");
		//point SSD association dialog

		public static readonly Point SSD_LABEL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_SSD_LABEL_LOCATION");
		
		public static readonly Point SSD_LABEL_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_SSD_LABEL_SIZE");
       
		/// <summary>
		/// The SSD include button reads ADD_ASSOCIATION_SSD_INCLUDE_RADIO_BUTTON_LOCATION, which is
		/// independent of the SCD and Client include buttons despite the matching field-name tail.
		/// </summary>
		public static readonly Point SSD_INCLUDE_RADIO_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_SSD_INCLUDE_RADIO_BUTTON_LOCATION");
     
		public static readonly Point SSD_INCLUDE_RADIO_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_SSD_INCLUDE_RADIO_BUTTON_SIZE");
		
		public static readonly Point SSD_FORWARD_RADIO_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_SSD_FORWARD_RADIO_BUTTON_LOCATION");
		
		/// <summary>
		/// The last Point of AddAssociation. Every value in this class is computed during the same
		/// static initialization, so a failing lookup here prevents the caption strings at the top
		/// of the class from being read too.
		/// </summary>
		public static readonly Point SSD_FORWARD_RADIO_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_ASSOCIATION_SSD_FORWARD_RADIO_BUTTON_SIZE");
	} // End Class

	/// <summary>
	/// Lays out four label-and-control rows, select, name, id and value. Each row has a label
	/// location and size plus a control location and size, all read from ADD_INPUTDIALOG_ keys. The
	/// select row uses COMBOBOX keys, while the other three rows use EDIT keys.
	/// </summary>
	public class AddInputDialog
	{
		// Select Radio Button Location & Size
		public static readonly Point LABEL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_INPUTDIALOG_LABEL_LOCATION");
		
		/// <summary>
		/// A row's location and size are independent lookups; nothing derives one from the other.
		/// Whether the label and its control line up depends only on the resource values.
		/// </summary>
		public static readonly Point LABEL_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_INPUTDIALOG_LABEL_SIZE");
		
		public static readonly Point COMBOBOX_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_INPUTDIALOG_COMBOBOX_LOCATION");
		
		/// <summary>
		/// The select row's combobox has both a location and a size key here, unlike the ASP group
		/// in AddAssociation, which reads only a combobox size.
		/// </summary>
		public static readonly Point COMBOBOX_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_INPUTDIALOG_COMBOBOX_SIZE");
		
		// Name Radio Button Location & Size
		public static readonly Point NAME_LABEL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_INPUTDIALOG_NAME_LABEL_LOCATION");
		
		/// <summary>
		/// These NAME_* fields share their names with SetNameAndIDDialog's, but they read
		/// ADD_INPUTDIALOG_ keys, so the two dialogs can differ in each locale. References must
		/// name the class to get the intended values.
		/// </summary>
		public static readonly Point NAME_LABEL_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_INPUTDIALOG_NAME_LABEL_SIZE");
		
		public static readonly Point NAME_EDIT_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_INPUTDIALOG_NAME_EDIT_LOCATION");
		
		public static readonly Point NAME_EDIT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_INPUTDIALOG_NAME_EDIT_SIZE");
		
		// Id Radio Button Location & Size
		public static readonly Point ID_LABEL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_INPUTDIALOG_ID_LABEL_LOCATION");
		
		/// <summary>
		/// The id row follows the same four-value pattern as the name row. Its keys differ only in
		/// the ID_ segment, so copying the name row's resource entries under ID_ names reproduces
		/// its shape.
		/// </summary>
		public static readonly Point ID_LABEL_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_INPUTDIALOG_ID_LABEL_SIZE");
		
		public static readonly Point ID_EDIT_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_INPUTDIALOG_ID_EDIT_LOCATION");
		
		public static readonly Point ID_EDIT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_INPUTDIALOG_ID_EDIT_SIZE");
		
		// Value Radio Button Location & Size
		public static readonly Point VALUE_LABEL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_INPUTDIALOG_VALUE_LABEL_LOCATION");
		
		/// <summary>
		/// The value row is the last of the four; AddInputDialog holds layout only and reads no
		/// caption text of its own.
		/// </summary>
		public static readonly Point VALUE_LABEL_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_INPUTDIALOG_VALUE_LABEL_SIZE");
		
		public static readonly Point VALUE_EDIT_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_INPUTDIALOG_VALUE_EDIT_LOCATION");
		
		/// <summary>
		/// As everywhere in this file, the stored Point is fixed after initialization. A locale
		/// switch after this class has loaded leaves these values as they were.
		/// </summary>
		public static readonly Point VALUE_EDIT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_INPUTDIALOG_VALUE_EDIT_SIZE");
	} // End Class

	/// <summary>
	/// Holds the same name and id rows as AddInputDialog, but reads them from SETNAME_ keys. The
	/// values stay separate even where the field names coincide.
	/// </summary>
	public class SetNameAndIDDialog
	{
		// Name Radio Button Location & Size
		public static readonly Point NAME_LABEL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("SETNAME_NAME_LABEL_LOCATION");
		
		/// <summary>
		/// The label size is read independently of the label location above. Nothing here checks
		/// that the label and its edit field do not overlap.
		/// </summary>
		public static readonly Point NAME_LABEL_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("SETNAME_NAME_LABEL_SIZE");
		
		public static readonly Point NAME_EDIT_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("SETNAME_NAME_EDIT_LOCATION");
		
		public static readonly Point NAME_EDIT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("SETNAME_NAME_EDIT_SIZE");
		
		// Id Radio Button Location & Size
		public static readonly Point ID_LABEL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("SETNAME_ID_LABEL_LOCATION");

		/// <summary>
		/// The id row repeats the name row's four fields under SETNAME_ID_ keys, so each locale
		/// sets both rows in full.
		/// </summary>
		public static readonly Point ID_LABEL_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("SETNAME_ID_LABEL_SIZE");

		public static readonly Point ID_EDIT_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("SETNAME_ID_EDIT_LOCATION");

		public static readonly Point ID_EDIT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("SETNAME_ID_EDIT_SIZE");
	} // End Class

	/// <summary>
	/// Declares no members, so naming it reads nothing from the facade and does not by itself
	/// trigger the outer class's initialization.
	/// </summary>
	public class AddForm
	{
	} // End Class

	/// <summary>
	/// Holds only titles and subtitles and no layout Points. Each of its fields keeps the ADD_
	/// prefix in both its name and its key.
	/// </summary>
	public class AddAttributes
	{
		/// <summary>
		/// Each key here matches its field name exactly, so the select and textarea entries can be
		/// found in the resources under the field names.
		/// </summary>
		public static readonly String ADD_SELECT_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("ADD_SELECT_TITLE");
		public static readonly String ADD_SELECT_SUB_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("ADD_SELECT_SUB_TITLE");
		public static readonly String ADD_TEXTAREA_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("ADD_TEXTAREA_TITLE");
		public static readonly String ADD_TEXTAREA_SUB_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("ADD_TEXTAREA_SUB_TITLE");
	} // End Class

	/// <summary>
	/// Like AddForm, this is an empty class with no lookups and no state.
	/// </summary>
	public class AddSubmit
	{
	} // End Class

	/// <summary>
	/// Reads a title pair plus two groups of layout Points, all under ADD_VR_ keys. The two title
	/// fields are named with a mixed-case Add_VR_ prefix, while the keys they read are upper case,
	/// ADD_VR_TITLE and ADD_VR_SUB_TITLE. Only the key string matters to the resources.
	/// </summary>
	public class AddVirtualRoot
	{
		// Title and page properties
		public static readonly String Add_VR_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("ADD_VR_TITLE");
		/// <summary>
		/// The subtitle is a separate lookup from the title; this class combines the two strings in
		/// no way.
		/// </summary>
		public static readonly String Add_VR_SUB_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("ADD_VR_SUB_TITLE");

		// Platform provider Location & Size
		public static readonly Point GROUP1_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_VR_GROUP1_LOCATION");
		
		/// <summary>
		/// GROUP1's location and size come from separate keys. The ASP and JSP radio-button Points
		/// that follow are independent values, and this class computes no relation between them and
		/// the group.
		/// </summary>
		public static readonly Point GROUP1_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_VR_GROUP1_SIZE");
		
		public static readonly Point ASP_RADIO_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_VR_ASP_RADIO_BUTTON_LOCATION");
		
		public static readonly Point ASP_RADIO_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_VR_ASP_RADIO_BUTTON_SIZE");
		
		/// <summary>
		/// The JSP radio button mirrors the ASP one with its own location and size keys. Swapping
		/// their order on screen is a resource change, not a code change.
		/// </summary>
		public static readonly Point JSP_RADIO_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_VR_JSP_RADIO_BUTTON_LOCATION");
		
		public static readonly Point JSP_RADIO_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_VR_JSP_RADIO_BUTTON_SIZE");
		
		//Physical/Virtual Location Specification Location & Size
		public static readonly Point GROUP2_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_VR_GROUP2_LOCATION");
		
		/// <summary>
		/// GROUP2 reads only its own location and size here. The URL, VD, physical-location and
		/// browse Points below are looked up on their own, with no arithmetic tying them to the
		/// group.
		/// </summary>
		public static readonly Point GROUP2_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_VR_GROUP2_SIZE");

		//URL Name Location & Size
		public static readonly Point URL_LABEL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_VR_URL_LABEL_LOCATION");

		public static readonly Point URL_LABEL_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_VR_URL_LABEL_SIZE");

		/// <summary>
		/// The URL row pairs a label and an edit field, each with a location and a size, under
		/// ADD_VR_URL_ keys.
		/// </summary>
		public static readonly Point URL_EDIT_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_VR_URL_EDIT_LOCATION");

		public static readonly Point URL_EDIT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_VR_URL_EDIT_SIZE");

		//Virtual Directory Location & Size
		public static readonly Point VD_LABEL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_VR_VD_LABEL_LOCATION");

		public static readonly Point VD_LABEL_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_VR_VD_LABEL_SIZE");

		/// <summary>
		/// The VD edit field's location and size are separate from the URL row's. Changing one
		/// row's width in the resources leaves the other untouched.
		/// </summary>
		public static readonly Point VD_EDIT_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_VR_VD_EDIT_LOCATION");

		public static readonly Point VD_EDIT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_VR_VD_EDIT_SIZE");

		//Physical Location & Size
		public static readonly Point VD_LOCATION_LABEL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_VR_VD_LOCATION_LABEL_LOCATION");

		public static readonly Point VD_LOCATION_LABEL_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_VR_VD_LOCATION_LABEL_SIZE");

		/// <summary>
		/// VD_LOCATION_EDIT_LOCATION reads a Point despite LOCATION appearing twice in its name.
		/// The first LOCATION is part of the row name and the second is the Point's role.
		/// </summary>
		public static readonly Point VD_LOCATION_EDIT_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_VR_VD_LOCATION_EDIT_LOCATION");

		public static readonly Point VD_LOCATION_EDIT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_VR_VD_LOCATION_EDIT_SIZE");

		//Browse Button Location & Size
		public static readonly Point BROWSE_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ADD_VR_BROWSE_BUTTON_LOCATION");

		/// <summary>
		/// The browse button's size is its own key. The caption for this button is not read in
		/// AddVirtualRoot; DialogProperties.BROWSE_BUTTON_TEXT is the only browse caption in the
		/// file.
		/// </summary>
		public static readonly Point BROWSE_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ADD_VR_BROWSE_BUTTON_SIZE");
	} // End Class

	/// <summary>
	/// Holds four strings read from FE_ keys. WIZARD_TITLE here and in ReverseEngineer share a
	/// field name but read FE_WIZARD_TITLE and RE_WIZARD_TITLE, so callers must qualify which class
	/// they mean.
	/// </summary>
	public class ForwardEngineer
	{
		public static readonly String WIZARD_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("FE_WIZARD_TITLE");
		public static readonly String COMPLETION_MESSAGE = DialogProperties.localizationFacade.getLocalizedMessage("FE_COMPLETION_MESSAGE");
		/// <summary>
		/// The field and its key both end in TITL as written. The lookup needs the resource entry
		/// spelled exactly FE_PROGRESS_BAR_PAGE_TITL, and the same holds for the SUB_TITL key
		/// below.
		/// </summary>
		public static readonly String PROGRESS_BAR_PAGE_TITL = DialogProperties.localizationFacade.getLocalizedMessage("FE_PROGRESS_BAR_PAGE_TITL");
		public static readonly String PROGRESS_BAR_PAGE_SUB_TITL = DialogProperties.localizationFacade.getLocalizedMessage("FE_PROGRESS_BAR_PAGE_SUB_TITL");
	} // End Class

	/// <summary>
	/// Groups the reverse-engineering wizard's strings by page: main wizard, completion, directory
	/// selection and file explorer. The field names drop the RE_ prefix that every key carries.
	/// </summary>
	public class ReverseEngineer
	{
		// Main wizard
		public static readonly String WIZARD_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("RE_WIZARD_TITLE");
		/// <summary>
		/// WELCOME reads RE_WELCOME. Because the field drops the prefix, a search for RE_WELCOME in
		/// the code finds only this key string, not the field name.
		/// </summary>
		public static readonly String WELCOME = DialogProperties.localizationFacade.getLocalizedMessage("RE_WELCOME");
		public static readonly String WIZARD_TEXT = DialogProperties.localizationFacade.getLocalizedMessage("RE_WIZARD_TEXT");

		// Completion page
		public static readonly String COMPLETION_TEXT = DialogProperties.localizationFacade.getLocalizedMessage("RE_COMPLETION_TEXT");
		/// <summary>
		/// The three completion strings are independent keys. Nothing here chooses between the
		/// description and the warning; each is simply read and stored.
		/// </summary>
		public static readonly String COMPLETION_DESCRIPTION_TEXT = DialogProperties.localizationFacade.getLocalizedMessage("RE_COMPLETION_DESCRIPTION_TEXT");
		public static readonly String COMPLETION_WARNING_TEXT = DialogProperties.localizationFacade.getLocalizedMessage("RE_COMPLETION_WARNING_TEXT");

		// Select directory
		public static readonly String PLATFORM_TEXT = DialogProperties.localizationFacade.getLocalizedMessage("RE_PLATFORM_TEXT");
		/// <summary>
		/// The ASP and JSP platform captions are separate keys beside the general PLATFORM_TEXT.
		/// Each locale has to supply all three for the class to hold translated text.
		/// </summary>
		public static readonly String ASP_PLATFORM_TEXT = DialogProperties.localizationFacade.getLocalizedMessage("RE_ASP_PLATFORM_TEXT");
		public static readonly String JSP_PLATFORM_TEXT = DialogProperties.localizationFacade.getLocalizedMessage("RE_JSP_PLATFORM_TEXT");
		public static readonly String LOCATION_TEXT = DialogProperties.localizationFacade.getLocalizedMessage("RE_LOCATION_TEXT");
		public static readonly String URL_NAME_TEXT = DialogProperties.localizationFacade.getLocalizedMessage("RE_URL_NAME_TEXT");
		/// <summary>
		/// VD_NAME_TEXT and VD_LOCATION_TEXT are distinct lookups, RE_VD_NAME_TEXT and
		/// RE_VD_LOCATION_TEXT, even though both concern the same directory entry.
		/// </summary>
		public static readonly String VD_NAME_TEXT = DialogProperties.localizationFacade.getLocalizedMessage("RE_VD_NAME_TEXT");
		public static readonly String VD_LOCATION_TEXT = DialogProperties.localizationFacade.getLocalizedMessage("RE_VD_LOCATION_TEXT");
		/// <summary>
		/// The select-directory title pair sits after the field captions in declaration order.
		/// Since each initializer depends only on the facade, reordering these lines changes
		/// nothing but the sequence of lookups.
		/// </summary>
		public static readonly String SELECT_DIRECTORY_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("RE_SELECT_DIRECTORY_TITLE");
		public static readonly String SELECT_DIRECTORY_SUB_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("RE_SELECT_DIRECTORY_SUB_TITLE");

		// File explorer
		public static readonly String FILE_EXPLORER_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("RE_FILE_EXPLORER_TITLE");
		/// <summary>
		/// The file-explorer subtitle lives here, while the explorer's other strings are in
		/// REFileExplorer under REFILEEXP_ keys.
		/// </summary>
		public static readonly String FILE_EXPLORER_SUB_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("RE_FILE_EXPLORER_SUB_TITLE");
	} // End Class

	/// <summary>
	/// Unlike ReverseEngineer, this class keeps the RE_ prefix in its field names, so field and key
	/// are identical here.
	/// </summary>
	public class REProgressBarPage
	{
		public static readonly String RE_PROGRESSBAR_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("RE_PROGRESSBAR_TITLE");
		/// <summary>
		/// The subtitle's key is read independently of the title's. This class pairs them by
		/// nothing more than their names.
		/// </summary>
		public static readonly String RE_PROGRESSBAR_SUB_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("RE_PROGRESSBAR_SUB_TITLE");
	} // End Class

	/// <summary>
	/// Holds six strings whose keys equal their field names, each beginning SELECT_INPUT_TYPE_. The
	/// class holds only text, no layout.
	/// </summary>
	public class SelectInputType
	{
		public static readonly String SELECT_INPUT_TYPE_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("SELECT_INPUT_TYPE_TITLE");
		public static readonly String SELECT_INPUT_TYPE_SUB_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("SELECT_INPUT_TYPE_SUB_TITLE");
		public static readonly String SELECT_INPUT_TYPE_TEXT = DialogProperties.localizationFacade.getLocalizedMessage("SELECT_INPUT_TYPE_TEXT");
		/// <summary>
		/// The ID, NAME and VALUE strings here are separate lookups from AddInputDialog's ID, NAME
		/// and VALUE rows, which hold only Points.
		/// </summary>
		public static readonly String SELECT_INPUT_TYPE_ID = DialogProperties.localizationFacade.getLocalizedMessage("SELECT_INPUT_TYPE_ID");
		public static readonly String SELECT_INPUT_TYPE_NAME = DialogProperties.localizationFacade.getLocalizedMessage("SELECT_INPUT_TYPE_NAME");
		public static readonly String SELECT_INPUT_TYPE_VALUE = DialogProperties.localizationFacade.getLocalizedMessage("SELECT_INPUT_TYPE_VALUE");
	} // End Class

	public class Specification
	{
		/// <summary>
		/// The prefix sits in the key only: ATTRIBUTE_SPEC_TITLE reads SPEC_ATTRIBUTE_SPEC_TITLE.
		/// Every field in this first block follows that pattern, so the resource entries are found
		/// under SPEC_ plus the field name.
		/// </summary>
		public static readonly String ATTRIBUTE_SPEC_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("SPEC_ATTRIBUTE_SPEC_TITLE");
		public static readonly String EVENT_SPEC_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("SPEC_EVENT_SPEC_TITLE");
		public static readonly String RTEOPTION_SPEC_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("SPEC_RTEOPTION_SPEC_TITLE");
		/// <summary>
		/// Specification.NAME reads SPEC_NAME, while REFileExplorer.NAME reads REFILEEXP_NAME. The
		/// two are unrelated lookups that happen to share a field name.
		/// </summary>
		public static readonly String NAME = DialogProperties.localizationFacade.getLocalizedMessage("SPEC_NAME");
		public static readonly String VALUE = DialogProperties.localizationFacade.getLocalizedMessage("SPEC_VALUE");
		public static readonly String EVENT = DialogProperties.localizationFacade.getLocalizedMessage("SPEC_EVENT");
		public static readonly String EVENT_HANDLER = DialogProperties.localizationFacade.getLocalizedMessage("SPEC_EVENT_HANDLER");
		/// <summary>
		/// The tab titles for general and events are separate keys from the column headers below,
		/// so a tab and its list can carry different wording.
		/// </summary>
		public static readonly String GENERAL_TAB_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("SPEC_GENERAL_TAB_TITLE");
		public static readonly String EVENTS_TAB_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("SPEC_EVENTS_TAB_TITLE");
		/// <summary>
		/// The header strings are plain text with no width attached. The matching widths are ints
		/// in the property-sheet classes, and nothing in this file binds one to the other.
		/// </summary>
		public static readonly String ATTRIBUTE_HEADER = DialogProperties.localizationFacade.getLocalizedMessage("SPEC_ATTRIBUTE_HEADER");
		public static readonly String VALUE_HEADER = DialogProperties.localizationFacade.getLocalizedMessage("SPEC_VALUE_HEADER");
		public static readonly String EVENTS_HEADER = DialogProperties.localizationFacade.getLocalizedMessage("SPEC_EVENTS_HEADER");
		public static readonly String EVENT_HANDLER_HEADER = DialogProperties.localizationFacade.getLocalizedMessage("SPEC_EVENT_HANDLER_HEADER");
		public static readonly String RTE_OPTION_TAB_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("SPEC_RTE_OPTION_TAB_TITLE");
		/// <summary>
		/// The HEADER1 and HEADER2 texts correspond to the RTEOPT_HEADER1_WIDTH and
		/// RTEOPT_HEADER2_WIDTH integers in the RTE property-sheet classes only by name. Nothing
		/// here ties a text to a width.
		/// </summary>
		public static readonly String RTE_OPTION_HEADER1 = DialogProperties.localizationFacade.getLocalizedMessage("SPEC_RTE_OPTION_HEADER1");
		public static readonly String RTE_OPTION_HEADER2 = DialogProperties.localizationFacade.getLocalizedMessage("SPEC_RTE_OPTION_HEADER2");

		// Titles for the dialogs and property sheets
		public static readonly String VIRTUALROOT_PROPERTYSPEC_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("SPEC_VIRTUALROOT_SPEC_TITLE");
		/// <summary>
		/// From here to USE_COM_OBJECT_SPEC_TITLE each key equals its field name. This differs from
		/// the SPEC_-prefixed keys above and from VIRTUALROOT_PROPERTYSPEC_TITLE, which reads
		/// SPEC_VIRTUALROOT_SPEC_TITLE.
		/// </summary>
		public static readonly String CLIENT_PAGE_SPEC_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("CLIENT_PAGE_SPEC_TITLE");
		/// <summary>
		/// The three *_HEADER_FOR strings, for client page, HTML form and server page, are stored
		/// exactly as fetched. This class does no concatenation or formatting with them.
		/// </summary>
		public static readonly String CLIENT_PAGE_HEADER_FOR = DialogProperties.localizationFacade.getLocalizedMessage("CLIENT_PAGE_HEADER_FOR");
		public static readonly String FORWARD_SPEC_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("FORWARD_SPEC_TITLE");
		public static readonly String HTML_FORM_SPEC_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("HTML_FORM_SPEC_TITLE");
		public static readonly String HTML_FORM_HEADER_FOR = DialogProperties.localizationFacade.getLocalizedMessage("HTML_FORM_HEADER_FOR");
		public static readonly String HTML_INPUT_SPEC_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("HTML_INPUT_SPEC_TITLE");
		public static readonly String HTML_SELECT_SPEC_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("HTML_SELECT_SPEC_TITLE");
		public static readonly String HTML_TEXTAREA_SPEC_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("HTML_TEXTAREA_SPEC_TITLE");
		/// <summary>
		/// The include, link and redirect titles line up with the association types in
		/// AddAssociation by name only. They are separate keys, read separately.
		/// </summary>
		public static readonly String INCLUDE_SPEC_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("INCLUDE_SPEC_TITLE");
		public static readonly String LINK_SPEC_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("LINK_SPEC_TITLE");
		public static readonly String OPERATION_SPEC_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("OPERATION_SPEC_TITLE");
		public static readonly String REDIRECT_SPEC_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("REDIRECT_SPEC_TITLE");
		public static readonly String SERVER_PAGE_SPEC_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("SERVER_PAGE_SPEC_TITLE");
		public static readonly String SERVER_PAGE_HEADER_FOR = DialogProperties.localizationFacade.getLocalizedMessage("SERVER_PAGE_HEADER_FOR");
		public static readonly String USE_BEAN_SPEC_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("USE_BEAN_SPEC_TITLE");
		/// <summary>
		/// The final Specification string. Because the whole class initializes at once, a failure
		/// on this key also leaves every other field of Specification unreadable.
		/// </summary>
		public static readonly String USE_COM_OBJECT_SPEC_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("USE_COM_OBJECT_SPEC_TITLE");
	} // End Class

	/// <summary>
	/// Lays out a small sheet: client size, autoscale base, name and value labels, two edit fields,
	/// and OK and Cancel buttons, all from ATTRCHOICESPECSHEET_ keys. AttributeRichEditSpecSheet,
	/// AttributeSpecSheet and RTEOptionSpecSheet declare the same field names and types under their
	/// own prefixes. Code written against one of them compiles against another by changing only the
	/// class name.
	/// </summary>
	public class AttributeChoiceSpecSheet
	{
		// Size of client area
		public static readonly Point AUTOSCALE_BASE_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ATTRCHOICESPECSHEET_AUTOSCALE_BASE_SIZE");
		
		/// <summary>
		/// CLIENT_SIZE and AUTOSCALE_BASE_SIZE are both Points read from separate keys. This class
		/// does no scaling with them and does not check them against each other.
		/// </summary>
		public static readonly Point CLIENT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ATTRCHOICESPECSHEET_CLIENT_SIZE");
		
		// Attribute name label location & size
		public static readonly Point ATTR_NAME_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ATTRCHOICESPECSHEET_ATTR_NAME_LOCATION");
		
		/// <summary>
		/// The name label's size is independent of EDIT1's, so widening a translated label does not
		/// move or shrink the edit field unless the resources change it too.
		/// </summary>
		public static readonly Point ATTR_NAME_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ATTRCHOICESPECSHEET_ATTR_NAME_SIZE");
		
		// Attribute value label location & size
		public static readonly Point ATTR_VALUE_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ATTRCHOICESPECSHEET_ATTR_VALUE_LOCATION");
		
		public static readonly Point ATTR_VALUE_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ATTRCHOICESPECSHEET_ATTR_VALUE_SIZE");
		
		// Attribute name editable field location & size
		public static readonly Point EDIT1_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ATTRCHOICESPECSHEET_EDIT1_LOCATION");
		
		/// <summary>
		/// EDIT1 pairs with the name label and EDIT2 with the value label, going by the existing
		/// comments. Both are plain Points with no link to the label Points above.
		/// </summary>
		public static readonly Point EDIT1_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ATTRCHOICESPECSHEET_EDIT1_SIZE");
		
		// Attribute value editable field location & size
		public static readonly Point EDIT2_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ATTRCHOICESPECSHEET_EDIT2_LOCATION");
		
		public static readonly Point EDIT2_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ATTRCHOICESPECSHEET_EDIT2_SIZE");
		
		// Ok, cancel, and help button locations
		public static readonly Point OK_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ATTRCHOICESPECSHEET_OK_BUTTON_LOCATION");
		
		/// <summary>
		/// Each button's location and size are independent lookups, so moving a button never
		/// changes its size, and the reverse also holds.
		/// </summary>
		public static readonly Point OK_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ATTRCHOICESPECSHEET_OK_BUTTON_SIZE");
		
		public static readonly Point CANCEL_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ATTRCHOICESPECSHEET_CANCEL_BUTTON_LOCATION");
		
		public static readonly Point CANCEL_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ATTRCHOICESPECSHEET_CANCEL_BUTTON_SIZE");
	}
	/// <summary>
	/// Declares the same fourteen fields as AttributeChoiceSpecSheet, read from
	/// ATTRRICHEDITSPECSHEET_ keys, so each locale can lay out this sheet separately from the
	/// choice sheet.
	/// </summary>
	public class AttributeRichEditSpecSheet
	{
		// Size of client area
		public static readonly Point AUTOSCALE_BASE_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ATTRRICHEDITSPECSHEET_AUTOSCALE_BASE_SIZE");
		
		/// <summary>
		/// Like every sheet in this file, the client size is read once at type initialization;
		/// resizing at run time does not write back to this field.
		/// </summary>
		public static readonly Point CLIENT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ATTRRICHEDITSPECSHEET_CLIENT_SIZE");
		
		// Attribute name label location & size
		public static readonly Point ATTR_NAME_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ATTRRICHEDITSPECSHEET_ATTR_NAME_LOCATION");
		
		public static readonly Point ATTR_NAME_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ATTRRICHEDITSPECSHEET_ATTR_NAME_SIZE");
		
		// Attribute value label location & size
		public static readonly Point ATTR_VALUE_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ATTRRICHEDITSPECSHEET_ATTR_VALUE_LOCATION");
		
		/// <summary>
		/// The value label's location and size are the pair that most often differ between this
		/// sheet and the choice sheet's ATTRCHOICESPECSHEET_ATTR_VALUE_ keys, yet the code treats
		/// the two identically.
		/// </summary>
		public static readonly Point ATTR_VALUE_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ATTRRICHEDITSPECSHEET_ATTR_VALUE_SIZE");
		
		// Attribute name editable field location & size
		public static readonly Point EDIT1_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ATTRRICHEDITSPECSHEET_EDIT1_LOCATION");
		
		public static readonly Point EDIT1_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ATTRRICHEDITSPECSHEET_EDIT1_SIZE");
		
		// Attribute value editable field location & size
		public static readonly Point EDIT2_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ATTRRICHEDITSPECSHEET_EDIT2_LOCATION");
		
		/// <summary>
		/// The EDIT2 size here is its own key. Any taller value area this sheet may need is
		/// expressed only through the Y of this Point.
		/// </summary>
		public static readonly Point EDIT2_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ATTRRICHEDITSPECSHEET_EDIT2_SIZE");
		
		// Ok, cancel, and help button locations
		public static readonly Point OK_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ATTRRICHEDITSPECSHEET_OK_BUTTON_LOCATION");
		
		public static readonly Point OK_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ATTRRICHEDITSPECSHEET_OK_BUTTON_SIZE");
		
		public static readonly Point CANCEL_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ATTRRICHEDITSPECSHEET_CANCEL_BUTTON_LOCATION");
		
		/// <summary>
		/// The Cancel button's size closes the sheet. Like the OK pair, it is read by key and is
		/// not derived from the client size.
		/// </summary>
		public static readonly Point CANCEL_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ATTRRICHEDITSPECSHEET_CANCEL_BUTTON_SIZE");
	} // End AttributeRichEditSpecSheet

	/// <summary>
	/// Third sheet with the attribute field set, using ATTRSPECSHEET_ keys. The three attribute
	/// sheets share no values, only field names.
	/// </summary>
	public class AttributeSpecSheet
	{
		// Size of client area
		public static readonly Point AUTOSCALE_BASE_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ATTRSPECSHEET_AUTOSCALE_BASE_SIZE");
		
		/// <summary>
		/// CLIENT_SIZE here reads ATTRSPECSHEET_CLIENT_SIZE, unrelated to the other sheets'
		/// CLIENT_SIZE fields despite the shared name.
		/// </summary>
		public static readonly Point CLIENT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ATTRSPECSHEET_CLIENT_SIZE");
		
		// Attribute name label location & size
		public static readonly Point ATTR_NAME_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ATTRSPECSHEET_ATTR_NAME_LOCATION");
		
		public static readonly Point ATTR_NAME_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ATTRSPECSHEET_ATTR_NAME_SIZE");
		
		// Attribute value label location & size
		public static readonly Point ATTR_VALUE_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ATTRSPECSHEET_ATTR_VALUE_LOCATION");
		
		/// <summary>
		/// Separate location and size keys let a locale shift the value label without changing its
		/// extent.
		/// </summary>
		public static readonly Point ATTR_VALUE_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ATTRSPECSHEET_ATTR_VALUE_SIZE");
		
		// Attribute name editable field location & size
		public static readonly Point EDIT1_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ATTRSPECSHEET_EDIT1_LOCATION");
		
		public static readonly Point EDIT1_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ATTRSPECSHEET_EDIT1_SIZE");
		
		// Attribute value editable field location & size
		public static readonly Point EDIT2_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ATTRSPECSHEET_EDIT2_LOCATION");
		
		/// <summary>
		/// EDIT2_SIZE is the last edit-field value for this sheet; the buttons below have their own
		/// keys.
		/// </summary>
		public static readonly Point EDIT2_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ATTRSPECSHEET_EDIT2_SIZE");
		
		// Ok, cancel, and help button locations
		public static readonly Point OK_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ATTRSPECSHEET_OK_BUTTON_LOCATION");
		
		public static readonly Point OK_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ATTRSPECSHEET_OK_BUTTON_SIZE");
		
		public static readonly Point CANCEL_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("ATTRSPECSHEET_CANCEL_BUTTON_LOCATION");
		
		public static readonly Point CANCEL_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("ATTRSPECSHEET_CANCEL_BUTTON_SIZE");
	}
	/// <summary>
	/// Differs from the attribute sheets in its second row: an event-handler label and a combobox
	/// replace the value label and the second edit field. All keys begin EVENTSPECSHEET_.
	/// </summary>
	public class EventSpecSheet
	{
		// Size of client area
		public static readonly Point AUTOSCALE_BASE_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("EVENTSPECSHEET_AUTOSCALE_BASE_SIZE");
		/// <summary>
		/// AUTOSCALE_BASE_SIZE and CLIENT_SIZE are adjacent here with no blank line, but they are
		/// still two independent lookups.
		/// </summary>
		public static readonly Point CLIENT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("EVENTSPECSHEET_CLIENT_SIZE");

		// Event name label location & size
		public static readonly Point EVENT_NAME_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("EVENTSPECSHEET_EVENT_NAME_LOCATION");
		public static readonly Point EVENT_NAME_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("EVENTSPECSHEET_EVENT_NAME_SIZE");

		// Event Handler label location & size
		public static readonly Point EVENT_HANDLER_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("EVENTSPECSHEET_EVENT_HANDLER_LOCATION");
		/// <summary>
		/// The handler label pairs with COMBOBOX below rather than with an EDIT2, so this sheet
		/// declares no EDIT2 fields.
		/// </summary>
		public static readonly Point EVENT_HANDLER_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("EVENTSPECSHEET_EVENT_HANDLER_SIZE");

		// Event name editable field location & size
		public static readonly Point EDIT1_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("EVENTSPECSHEET_EDIT1_LOCATION");
		public static readonly Point EDIT1_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("EVENTSPECSHEET_EDIT1_SIZE");

		// Event handler combobox location & size
		public static readonly Point COMBOBOX_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("EVENTSPECSHEET_COMBOBOX_LOCATION");
		/// <summary>
		/// The combobox size is its own key, distinct from AddInputDialog.COMBOBOX_SIZE and the
		/// AddAssociation combobox sizes.
		/// </summary>
		public static readonly Point COMBOBOX_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("EVENTSPECSHEET_COMBOBOX_SIZE");

		// Ok, cancel, and help button locations
		public static readonly Point OK_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("EVENTSPECSHEET_OK_BUTTON_LOCATION");
		public static readonly Point OK_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("EVENTSPECSHEET_OK_BUTTON_SIZE");

		public static readonly Point CANCEL_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("EVENTSPECSHEET_CANCEL_BUTTON_LOCATION");
		/// <summary>
		/// This class holds OK and Cancel pairs only; no help-button Points are read here.
		/// </summary>
		public static readonly Point CANCEL_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("EVENTSPECSHEET_CANCEL_BUTTON_SIZE");
	}
	/// <summary>
	/// Declares the attribute-sheet field set plus a browse button location and size, under
	/// DIRSELECT_ keys. The field names keep ATTR_ and EDIT1/EDIT2 as they stand, while their keys
	/// use the DIRSELECT_ prefix.
	/// </summary>
	public class DirectorySelectionSpecSheet
	{
		// Size of client area
		public static readonly Point AUTOSCALE_BASE_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("DIRSELECT_AUTOSCALE_BASE_SIZE");
		/// <summary>
		/// The DIRSELECT_ prefix is shorter than the class name, so resource entries for this class
		/// are found by that prefix rather than by the class name.
		/// </summary>
		public static readonly Point CLIENT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("DIRSELECT_CLIENT_SIZE");

		// Attribute name label location & size
		public static readonly Point ATTR_NAME_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("DIRSELECT_ATTR_NAME_LOCATION");
		public static readonly Point ATTR_NAME_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("DIRSELECT_ATTR_NAME_SIZE");

		// Attribute value label location & size
		public static readonly Point ATTR_VALUE_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("DIRSELECT_ATTR_VALUE_LOCATION");
		/// <summary>
		/// The value label's Points are read even though a browse button follows; nothing here
		/// positions the button relative to the label.
		/// </summary>
		public static readonly Point ATTR_VALUE_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("DIRSELECT_ATTR_VALUE_SIZE");

		// Attribute name editable field location & size
		public static readonly Point EDIT1_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("DIRSELECT_EDIT1_LOCATION");
		public static readonly Point EDIT1_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("DIRSELECT_EDIT1_SIZE");

		// Attribute value editable field location & size
		public static readonly Point EDIT2_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("DIRSELECT_EDIT2_LOCATION");
		/// <summary>
		/// EDIT2's size and the browse button's location come from separate keys, so they can
		/// overlap unless the resource values keep them apart.
		/// </summary>
		public static readonly Point EDIT2_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("DIRSELECT_EDIT2_SIZE");

		// Attribute value editable field browse button location & size
		public static readonly Point BROWSE_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("DIRSELECT_BROWSE_BUTTON_LOCATION");
		/// <summary>
		/// BROWSE_BUTTON_SIZE is the only browse size in a spec-sheet class. AddVirtualRoot and
		/// RESelectDirectory read their own browse Points under different keys.
		/// </summary>
		public static readonly Point BROWSE_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("DIRSELECT_BROWSE_BUTTON_SIZE");

		// Ok, cancel, and help button locations
		public static readonly Point OK_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("DIRSELECT_OK_BUTTON_LOCATION");
		public static readonly Point OK_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("DIRSELECT_OK_BUTTON_SIZE");

		public static readonly Point CANCEL_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("DIRSELECT_CANCEL_BUTTON_LOCATION");
		/// <summary>
		/// The Cancel pair closes the class. Every value here is read in one static pass, triggered
		/// the first time any DirectorySelectionSpecSheet field is touched.
		/// </summary>
		public static readonly Point CANCEL_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("DIRSELECT_CANCEL_BUTTON_SIZE");
	}
	/// <summary>
	/// Lays out a tabbed sheet: client and autoscale sizes, the tab control, the general tab page
	/// and its list view, OK, Cancel and Help buttons, and two column widths, all from OPPROPSHEET_
	/// keys. PropertySheetOneTab and UserPreferencesPropertySheet declare the same fields under
	/// their own prefixes.
	/// </summary>
	public class OperationProperty
	{
		// Size of client area
		public static readonly Point AUTOSCALE_BASE_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("OPPROPSHEET_AUTOSCALE_BASE_SIZE");
		public static readonly Point CLIENT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("OPPROPSHEET_CLIENT_SIZE");

		// Tab1 general and tab2 event tab locations
		public static readonly Point TABCONTROL1_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("OPPROPSHEET_TABCONTROL1_LOCATION");
		/// <summary>
		/// TABCONTROL1 has its own location and size; the general page inside it is placed by
		/// separate keys rather than computed from the tab control.
		/// </summary>
		public static readonly Point TABCONTROL1_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("OPPROPSHEET_TABCONTROL1_SIZE");

		// Tab1 general tab page locations
		public static readonly Point GENERAL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("OPPROPSHEET_GENERAL_LOCATION");
		public static readonly Point GENERAL_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("OPPROPSHEET_GENERAL_SIZE");

		// List view location & size on the tab1 general
		public static readonly Point GENERAL_LISTVIEW_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("OPPROPSHEET_GENERAL_LISTVIEW_LOCATION");
		/// <summary>
		/// The list view's location and size are separate from the general page's, so the list does
		/// not grow with the page unless the resources say so.
		/// </summary>
		public static readonly Point GENERAL_LISTVIEW_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("OPPROPSHEET_GENERAL_LISTVIEW_SIZE");

		// Ok, cancel, and help button locations
		public static readonly Point OK_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("OPPROPSHEET_OK_BUTTON_LOCATION");
		public static readonly Point OK_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("OPPROPSHEET_OK_BUTTON_SIZE");

		public static readonly Point CANCEL_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("OPPROPSHEET_CANCEL_BUTTON_LOCATION");
		public static readonly Point CANCEL_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("OPPROPSHEET_CANCEL_BUTTON_SIZE");

		/// <summary>
		/// Unlike the small spec sheets, this class reads Help button Points alongside OK and
		/// Cancel.
		/// </summary>
		public static readonly Point HELP_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("OPPROPSHEET_HELP_BUTTON_LOCATION");
		public static readonly Point HELP_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("OPPROPSHEET_HELP_BUTTON_SIZE");

		// Width for the table columns
		public static readonly int ATTRVALUE_HEADER_WIDTH = DialogProperties.localizationFacade.getLocalizedInteger("OPPROPSHEET_ATTRVALUE_HEADER_WIDTH");
		/// <summary>
		/// Column widths come through getLocalizedInteger as plain ints. Nothing here checks that
		/// they are positive or that their sum fits GENERAL_LISTVIEW_SIZE.
		/// </summary>
		public static readonly int ATTR_HEADER_WIDTH = DialogProperties.localizationFacade.getLocalizedInteger("OPPROPSHEET_ATTR_HEADER_WIDTH");
	} // End OperationProperty

	/// <summary>
	/// Has the same field set as OperationProperty, read from PROPSHEETONETAB_ keys. The RTE and
	/// two-tab variants below extend this set.
	/// </summary>
	public class PropertySheetOneTab
	{
		// Size of client area
		public static readonly Point AUTOSCALE_BASE_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETAB_AUTOSCALE_BASE_SIZE");
		/// <summary>
		/// The CLIENT_SIZE key here is PROPSHEETONETAB_CLIENT_SIZE; none of the property-sheet
		/// classes share a key with another.
		/// </summary>
		public static readonly Point CLIENT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETAB_CLIENT_SIZE");

		// Tab1 general and tab2 event tab locations
		public static readonly Point TABCONTROL1_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETAB_TABCONTROL1_LOCATION");
		public static readonly Point TABCONTROL1_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETAB_TABCONTROL1_SIZE");

		// Tab1 general tab page locations
		public static readonly Point GENERAL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETAB_GENERAL_LOCATION");
		public static readonly Point GENERAL_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETAB_GENERAL_SIZE");
		
		// List view location & size on the tab1 general
		public static readonly Point GENERAL_LISTVIEW_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETAB_GENERAL_LISTVIEW_LOCATION");
		/// <summary>
		/// The general list view's Points fill the tab page as the resources define them; this
		/// class adds no margins of its own.
		/// </summary>
		public static readonly Point GENERAL_LISTVIEW_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETAB_GENERAL_LISTVIEW_SIZE");
		
		// Ok, cancel, and help button locations
		public static readonly Point OK_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETAB_OK_BUTTON_LOCATION");
		public static readonly Point OK_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETAB_OK_BUTTON_SIZE");
		
		public static readonly Point CANCEL_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETAB_CANCEL_BUTTON_LOCATION");
		public static readonly Point CANCEL_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETAB_CANCEL_BUTTON_SIZE");
		
		public static readonly Point HELP_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETAB_HELP_BUTTON_LOCATION");
		public static readonly Point HELP_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETAB_HELP_BUTTON_SIZE");
		
		// Width for the table columns
		public static readonly int ATTRVALUE_HEADER_WIDTH = DialogProperties.localizationFacade.getLocalizedInteger("PROPSHEETONETAB_ATTRVALUE_HEADER_WIDTH");
		/// <summary>
		/// The attribute column width pairs with ATTRVALUE_HEADER_WIDTH above. Both are read
		/// independently, so their total is whatever the two keys give.
		/// </summary>
		public static readonly int ATTR_HEADER_WIDTH = DialogProperties.localizationFacade.getLocalizedInteger("PROPSHEETONETAB_ATTR_HEADER_WIDTH");
	} // End PropertySheetOneTab

	/// <summary>
	/// Holds PropertySheetOneTab's fields plus the RTEOPT and RTEOPTVIEW Points and two RTEOPT
	/// header widths, under PROPSHEETONETABRTE_ keys.
	/// </summary>
	public class PropertySheetOneTabRTE
	{
		// Size of client area
		public static readonly Point AUTOSCALE_BASE_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETABRTE_AUTOSCALE_BASE_SIZE");
		/// <summary>
		/// This class's values are separate from PropertySheetOneTab's, so adding the rte page in a
		/// locale does not disturb the plain one-tab layout.
		/// </summary>
		public static readonly Point CLIENT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETABRTE_CLIENT_SIZE");

		// Tab1 general and tab2 event tab locations
		public static readonly Point TABCONTROL1_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETABRTE_TABCONTROL1_LOCATION");
		public static readonly Point TABCONTROL1_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETABRTE_TABCONTROL1_SIZE");

		// Tab1 general tab page locations
		public static readonly Point GENERAL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETABRTE_GENERAL_LOCATION");
		public static readonly Point GENERAL_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETABRTE_GENERAL_SIZE");

		// List view location & size on the tab1 general
		public static readonly Point GENERAL_LISTVIEW_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETABRTE_GENERAL_LISTVIEW_LOCATION");
		public static readonly Point GENERAL_LISTVIEW_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETABRTE_GENERAL_LISTVIEW_SIZE");

		// Ok, cancel, and help button locations
		public static readonly Point OK_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETABRTE_OK_BUTTON_LOCATION");
		public static readonly Point OK_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETABRTE_OK_BUTTON_SIZE");

		public static readonly Point CANCEL_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETABRTE_CANCEL_BUTTON_LOCATION");
		public static readonly Point CANCEL_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETABRTE_CANCEL_BUTTON_SIZE");

		public static readonly Point HELP_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETABRTE_HELP_BUTTON_LOCATION");
		public static readonly Point HELP_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETABRTE_HELP_BUTTON_SIZE");
	
		// rte list view location & size on the tab3 rte
		public static readonly Point RTEOPT_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETABRTE_RTEOPT_LOCATION");
		public static readonly Point RTEOPT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETABRTE_RTEOPT_SIZE");
		/// <summary>
		/// RTEOPT and RTEOPTVIEW each get their own location and size, so the rte page and the view
		/// on it are placed independently.
		/// </summary>
		public static readonly Point RTEOPTVIEW_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETABRTE_RTEOPTVIEW_LOCATION");
		public static readonly Point RTEOPTVIEW_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETONETABRTE_RTEOPTVIEW_SIZE");

		// Width for the table columns
		public static readonly int ATTRVALUE_HEADER_WIDTH = DialogProperties.localizationFacade.getLocalizedInteger("PROPSHEETONETABRTE_ATTRVALUE_HEADER_WIDTH");
		public static readonly int ATTR_HEADER_WIDTH = DialogProperties.localizationFacade.getLocalizedInteger("PROPSHEETONETABRTE_ATTR_HEADER_WIDTH");
		// width for rte tab header
		public static readonly int RTEOPT_HEADER1_WIDTH = DialogProperties.localizationFacade.getLocalizedInteger("PROPSHEETONETABRTE_RTEOPT_HEADER1_WIDTH");
		/// <summary>
		/// The two RTEOPT widths read separate keys; their sum is not checked against
		/// RTEOPTVIEW_SIZE.
		/// </summary>
		public static readonly int RTEOPT_HEADER2_WIDTH = DialogProperties.localizationFacade.getLocalizedInteger("PROPSHEETONETABRTE_RTEOPT_HEADER2_WIDTH");
	} // End PropertySheetOneTabRTE

	/// <summary>
	/// Keeps the tab control, the buttons, the rte Points and the rte widths, but declares no
	/// general-tab, list-view or attribute-column fields. Keys begin PROPSHEETRTE_.
	/// </summary>
	public class PropertySheetRTE
	{
		// Size of client area
		public static readonly Point AUTOSCALE_BASE_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETRTE_AUTOSCALE_BASE_SIZE");
		/// <summary>
		/// Without a general page, this class's tab control holds only what the RTEOPT and
		/// RTEOPTVIEW Points describe.
		/// </summary>
		public static readonly Point CLIENT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETRTE_CLIENT_SIZE");

		// Tab1 general and tab2 event tab locations
		public static readonly Point TABCONTROL1_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETRTE_TABCONTROL1_LOCATION");
		public static readonly Point TABCONTROL1_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETRTE_TABCONTROL1_SIZE");

		// Ok, cancel, and help button locations
		public static readonly Point OK_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETRTE_OK_BUTTON_LOCATION");
		public static readonly Point OK_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETRTE_OK_BUTTON_SIZE");

		public static readonly Point CANCEL_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETRTE_CANCEL_BUTTON_LOCATION");
		public static readonly Point CANCEL_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETRTE_CANCEL_BUTTON_SIZE");

		public static readonly Point HELP_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETRTE_HELP_BUTTON_LOCATION");
		public static readonly Point HELP_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETRTE_HELP_BUTTON_SIZE");
	
		// rte list view location & size on the tab3 rte
		public static readonly Point RTEOPT_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETRTE_RTEOPT_LOCATION");
		/// <summary>
		/// RTEOPT_SIZE reads PROPSHEETRTE_RTEOPT_SIZE, distinct from the one-tab and two-tab RTE
		/// classes' keys with the same field name.
		/// </summary>
		public static readonly Point RTEOPT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETRTE_RTEOPT_SIZE");
		public static readonly Point RTEOPTVIEW_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETRTE_RTEOPTVIEW_LOCATION");
		public static readonly Point RTEOPTVIEW_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETRTE_RTEOPTVIEW_SIZE");

		// width for rte tab header
		public static readonly int RTEOPT_HEADER1_WIDTH = DialogProperties.localizationFacade.getLocalizedInteger("PROPSHEETRTE_RTEOPT_HEADER1_WIDTH");
		/// <summary>
		/// The second rte header width closes this class; no attribute widths are declared here.
		/// </summary>
		public static readonly int RTEOPT_HEADER2_WIDTH = DialogProperties.localizationFacade.getLocalizedInteger("PROPSHEETRTE_RTEOPT_HEADER2_WIDTH");
	} // End PropertySheetRTE

	/// <summary>
	/// Holds PropertySheetOneTab's fields plus an event tab page, its list view, and two more
	/// column widths, from PROPSHEETTWOTAB_ keys.
	/// </summary>
	public class PropertySheetTwoTab
	{
		// Size of client area
		public static readonly Point AUTOSCALE_BASE_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTAB_AUTOSCALE_BASE_SIZE");
		/// <summary>
		/// Like the other sheets, its client size is read once and is not recomputed from the two
		/// tab pages.
		/// </summary>
		public static readonly Point CLIENT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTAB_CLIENT_SIZE");

		// Tab1 general and tab2 event tab locations
		public static readonly Point TABCONTROL1_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTAB_TABCONTROL1_LOCATION");
		public static readonly Point TABCONTROL1_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTAB_TABCONTROL1_SIZE");
	
		// Tab1 general tab page locations
		public static readonly Point GENERAL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTAB_GENERAL_LOCATION");
		public static readonly Point GENERAL_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTAB_GENERAL_SIZE");
		
		// List view location & size on the tab1 general
		public static readonly Point GENERAL_LISTVIEW_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTAB_GENERAL_LISTVIEW_LOCATION");
		public static readonly Point GENERAL_LISTVIEW_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTAB_GENERAL_LISTVIEW_SIZE");
		
		// Ok, cancel, and help button locations
		public static readonly Point OK_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTAB_OK_BUTTON_LOCATION");
		public static readonly Point OK_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTAB_OK_BUTTON_SIZE");
		
		public static readonly Point CANCEL_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTAB_CANCEL_BUTTON_LOCATION");
		public static readonly Point CANCEL_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTAB_CANCEL_BUTTON_SIZE");
		
		public static readonly Point HELP_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTAB_HELP_BUTTON_LOCATION");
		public static readonly Point HELP_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTAB_HELP_BUTTON_SIZE");
		
		// Tab2 event tab page locations
		public static readonly Point EVENT_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTAB_EVENT_LOCATION");
		/// <summary>
		/// The event page has its own location and size keys, separate from the general page's, so
		/// the two pages can differ within one tab control.
		/// </summary>
		public static readonly Point EVENT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTAB_EVENT_SIZE");

		// List view location & size on the tab2 event
		public static readonly Point EVENT_LISTVIEW_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTAB_EVENT_LISTVIEW_LOCATION");
		/// <summary>
		/// The event list view is sized by its own key, independent of GENERAL_LISTVIEW_SIZE.
		/// </summary>
		public static readonly Point EVENT_LISTVIEW_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTAB_EVENT_LISTVIEW_SIZE");

		// Width for the table columns
		public static readonly int ATTRVALUE_HEADER_WIDTH = DialogProperties.localizationFacade.getLocalizedInteger("PROPSHEETTWOTAB_ATTRVALUE_HEADER_WIDTH");
		public static readonly int ATTR_HEADER_WIDTH = DialogProperties.localizationFacade.getLocalizedInteger("PROPSHEETTWOTAB_ATTR_HEADER_WIDTH");
		/// <summary>
		/// The EVENTHANDLER and EVENT column widths come from different keys than the attribute
		/// widths, so the two list views' columns are sized independently.
		/// </summary>
		public static readonly int EVENTHANDLER_COLUMN_HEADER_WIDTH = DialogProperties.localizationFacade.getLocalizedInteger("PROPSHEETTWOTAB_EVENTHANDLER_COLUMN_HEADER_WIDTH");
		public static readonly int EVENT_COLUMN_HEADER_WIDTH = DialogProperties.localizationFacade.getLocalizedInteger("PROPSHEETTWOTAB_EVENT_COLUMN_HEADER_WIDTH");
	} // End PropertySheetTwoTab

	/// <summary>
	/// Combines PropertySheetTwoTab's fields with the rte additions: an rte page, its view, and two
	/// rte header widths. Keys begin PROPSHEETTWOTABRTE_. It has the largest field set of the
	/// property-sheet classes.
	/// </summary>
	public class PropertySheetTwoTabRTE
	{
		// Size of client area
		public static readonly Point AUTOSCALE_BASE_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTABRTE_AUTOSCALE_BASE_SIZE");
		/// <summary>
		/// Because the class initializes as a whole, first use of any field performs every lookup
		/// below, rte widths included.
		/// </summary>
		public static readonly Point CLIENT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTABRTE_CLIENT_SIZE");

		// Tab1 general and tab2 event tab locations
		public static readonly Point TABCONTROL1_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTABRTE_TABCONTROL1_LOCATION");
		public static readonly Point TABCONTROL1_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTABRTE_TABCONTROL1_SIZE");

		// Tab1 general tab page locations
		public static readonly Point GENERAL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTABRTE_GENERAL_LOCATION");
		public static readonly Point GENERAL_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTABRTE_GENERAL_SIZE");

		// List view location & size on the tab1 general
		public static readonly Point GENERAL_LISTVIEW_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTABRTE_GENERAL_LISTVIEW_LOCATION");
		public static readonly Point GENERAL_LISTVIEW_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTABRTE_GENERAL_LISTVIEW_SIZE");

		// Ok, cancel, and help button locations
		public static readonly Point OK_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTABRTE_OK_BUTTON_LOCATION");
		public static readonly Point OK_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTABRTE_OK_BUTTON_SIZE");

		public static readonly Point CANCEL_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTABRTE_CANCEL_BUTTON_LOCATION");
		public static readonly Point CANCEL_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTABRTE_CANCEL_BUTTON_SIZE");

		public static readonly Point HELP_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTABRTE_HELP_BUTTON_LOCATION");
		public static readonly Point HELP_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTABRTE_HELP_BUTTON_SIZE");

		// Tab2 event tab page locations
		public static readonly Point EVENT_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTABRTE_EVENT_LOCATION");
		public static readonly Point EVENT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTABRTE_EVENT_SIZE");

		// List view location & size on the tab2 event
		public static readonly Point EVENT_LISTVIEW_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTABRTE_EVENT_LISTVIEW_LOCATION");
		/// <summary>
		/// The event list view here reads PROPSHEETTWOTABRTE_EVENT_LISTVIEW_SIZE, not the plain
		/// two-tab key, even though the field names match.
		/// </summary>
		public static readonly Point EVENT_LISTVIEW_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTABRTE_EVENT_LISTVIEW_SIZE");
	
		// rte list view location & size on the tab3 rte
		public static readonly Point RTEOPT_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTABRTE_RTEOPT_LOCATION");
		public static readonly Point RTEOPT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTABRTE_RTEOPT_SIZE");
		public static readonly Point RTEOPTVIEW_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTABRTE_RTEOPTVIEW_LOCATION");
		/// <summary>
		/// The rte view's size is independent of both list views'. Three separate lists are laid
		/// out by separate keys in this one class.
		/// </summary>
		public static readonly Point RTEOPTVIEW_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("PROPSHEETTWOTABRTE_RTEOPTVIEW_SIZE");

		// Width for the table columns
		public static readonly int ATTRVALUE_HEADER_WIDTH = DialogProperties.localizationFacade.getLocalizedInteger("PROPSHEETTWOTABRTE_ATTRVALUE_HEADER_WIDTH");
		public static readonly int ATTR_HEADER_WIDTH = DialogProperties.localizationFacade.getLocalizedInteger("PROPSHEETTWOTABRTE_ATTR_HEADER_WIDTH");
		public static readonly int EVENTHANDLER_COLUMN_HEADER_WIDTH = DialogProperties.localizationFacade.getLocalizedInteger("PROPSHEETTWOTABRTE_EVENTHANDLER_COLUMN_HEADER_WIDTH");
		/// <summary>
		/// The event column width is the last of four table widths for the general and event lists;
		/// the two rte widths follow separately.
		/// </summary>
		public static readonly int EVENT_COLUMN_HEADER_WIDTH = DialogProperties.localizationFacade.getLocalizedInteger("PROPSHEETTWOTABRTE_EVENT_COLUMN_HEADER_WIDTH");
	
		// width for rte tab header
		public static readonly int RTEOPT_HEADER1_WIDTH = DialogProperties.localizationFacade.getLocalizedInteger("PROPSHEETTWOTABRTE_RTEOPT_HEADER1_WIDTH");
		/// <summary>
		/// RTEOPT_HEADER2_WIDTH closes the class. Its counterpart text is
		/// Specification.RTE_OPTION_HEADER2, linked only by name.
		/// </summary>
		public static readonly int RTEOPT_HEADER2_WIDTH = DialogProperties.localizationFacade.getLocalizedInteger("PROPSHEETTWOTABRTE_RTEOPT_HEADER2_WIDTH");
	} // End PropertySheetTwoTabRTE

	/// <summary>
	/// Declares the same fourteen fields as the attribute spec sheets, read from RTEOPTSPECSHEET_
	/// keys.
	/// </summary>
	public class RTEOptionSpecSheet
	{
		// Size of client area
		public static readonly Point AUTOSCALE_BASE_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("RTEOPTSPECSHEET_AUTOSCALE_BASE_SIZE");
		/// <summary>
		/// CLIENT_SIZE comes straight after AUTOSCALE_BASE_SIZE here, with no blank line, but it is
		/// still a separate lookup.
		/// </summary>
		public static readonly Point CLIENT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("RTEOPTSPECSHEET_CLIENT_SIZE");
		// Attribute name label location & size
		public static readonly Point ATTR_NAME_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("RTEOPTSPECSHEET_ATTR_NAME_LOCATION");
		public static readonly Point ATTR_NAME_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("RTEOPTSPECSHEET_ATTR_NAME_SIZE");

		// Attribute value label location & size
		public static readonly Point ATTR_VALUE_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("RTEOPTSPECSHEET_ATTR_VALUE_LOCATION");
		public static readonly Point ATTR_VALUE_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("RTEOPTSPECSHEET_ATTR_VALUE_SIZE");

		// Attribute name editable field location & size
		public static readonly Point EDIT1_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("RTEOPTSPECSHEET_EDIT1_LOCATION");
		public static readonly Point EDIT1_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("RTEOPTSPECSHEET_EDIT1_SIZE");

		// Attribute value editable field location & size
		public static readonly Point EDIT2_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("RTEOPTSPECSHEET_EDIT2_LOCATION");
		/// <summary>
		/// EDIT2's size for this sheet is independent of the attribute sheets' EDIT2 sizes.
		/// </summary>
		public static readonly Point EDIT2_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("RTEOPTSPECSHEET_EDIT2_SIZE");

		// Ok, cancel, and help button locations
		public static readonly Point OK_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("RTEOPTSPECSHEET_OK_BUTTON_LOCATION");
		public static readonly Point OK_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("RTEOPTSPECSHEET_OK_BUTTON_SIZE");

		public static readonly Point CANCEL_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("RTEOPTSPECSHEET_CANCEL_BUTTON_LOCATION");
		/// <summary>
		/// The Cancel pair closes the class. As in the other small sheets, no help Points are read.
		/// </summary>
		public static readonly Point CANCEL_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("RTEOPTSPECSHEET_CANCEL_BUTTON_SIZE");
	
	} // End RTEOptionSpecSheet

	/// <summary>
	/// Has the same field set as PropertySheetOneTab, read from USERPROPSHEET_ keys.
	/// </summary>
	public class UserPreferencesPropertySheet
	{
		// Size of client area
		public static readonly Point AUTOSCALE_BASE_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("USERPROPSHEET_AUTOSCALE_BASE_SIZE");
		/// <summary>
		/// Its client size is a separate key from PropertySheetOneTab's, so the two sheets can be
		/// sized differently even though they share a field layout.
		/// </summary>
		public static readonly Point CLIENT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("USERPROPSHEET_CLIENT_SIZE");

		// Tab1 general and tab2 event tab locations
		public static readonly Point TABCONTROL1_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("USERPROPSHEET_TABCONTROL1_LOCATION");
		public static readonly Point TABCONTROL1_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("USERPROPSHEET_TABCONTROL1_SIZE");
	
		// Tab1 general tab page locations
		public static readonly Point GENERAL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("USERPROPSHEET_GENERAL_LOCATION");
		public static readonly Point GENERAL_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("USERPROPSHEET_GENERAL_SIZE");

		// List view location & size on the tab1 general
		public static readonly Point GENERAL_LISTVIEW_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("USERPROPSHEET_GENERAL_LISTVIEW_LOCATION");
		/// <summary>
		/// The general list view's size is read once; its rows come from whatever fills the list,
		/// not from this class.
		/// </summary>
		public static readonly Point GENERAL_LISTVIEW_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("USERPROPSHEET_GENERAL_LISTVIEW_SIZE");

		// Ok, cancel, and help button locations
		public static readonly Point OK_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("USERPROPSHEET_OK_BUTTON_LOCATION");
		public static readonly Point OK_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("USERPROPSHEET_OK_BUTTON_SIZE");

		public static readonly Point CANCEL_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("USERPROPSHEET_CANCEL_BUTTON_LOCATION");
		public static readonly Point CANCEL_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("USERPROPSHEET_CANCEL_BUTTON_SIZE");

		public static readonly Point HELP_BUTTON_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("USERPROPSHEET_HELP_BUTTON_LOCATION");
		public static readonly Point HELP_BUTTON_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("USERPROPSHEET_HELP_BUTTON_SIZE");
		
		// Width for the table columns
		public static readonly int ATTRVALUE_HEADER_WIDTH = DialogProperties.localizationFacade.getLocalizedInteger("USERPROPSHEET_ATTRVALUE_HEADER_WIDTH");
		/// <summary>
		/// The attribute column width is the last field. Both widths here are plain ints with no
		/// range check.
		/// </summary>
		public static readonly int ATTR_HEADER_WIDTH = DialogProperties.localizationFacade.getLocalizedInteger("USERPROPSHEET_ATTR_HEADER_WIDTH");
	} // End UserPreferencesPropertySheet

	/// <summary>
	/// Holds the context-menu captions, read from WMCONTEXTMENU_ keys. Like every nested class it
	/// initializes on its own, so using it does not load the dialog layout classes, though it does
	/// initialize DialogProperties through localizationFacade.
	/// </summary>
	public class ContextMenu
	{
		// WM submenu of context menu
		public static readonly String SUBMENU_WM = DialogProperties.localizationFacade.getLocalizedMessage("WMCONTEXTMENU_SUBMENU_WM");
		/// <summary>
		/// The two submenu captions are independent keys; nothing here defines which items belong
		/// under which submenu.
		/// </summary>
		public static readonly String SUBMENU_NEW = DialogProperties.localizationFacade.getLocalizedMessage("WMCONTEXTMENU_SUBMENU_NEW");
		
		// Menu items in the wm context menu
		public static readonly String MENU_VD = DialogProperties.localizationFacade.getLocalizedMessage("WMCONTEXTMENU_MENU_VD");
		/// <summary>
		/// Each menu-item caption is a separate key. Adding an item means adding a field and its
		/// WMCONTEXTMENU_MENU_ entry.
		/// </summary>
		public static readonly String MENU_CLIENTPAGE = DialogProperties.localizationFacade.getLocalizedMessage("WMCONTEXTMENU_MENU_CLIENTPAGE");
		public static readonly String MENU_SERVERPAGE = DialogProperties.localizationFacade.getLocalizedMessage("WMCONTEXTMENU_MENU_SERVERPAGE");
		public static readonly String MENU_BROWSECODE = DialogProperties.localizationFacade.getLocalizedMessage("WMCONTEXTMENU_MENU_BROWSECODE");
		/// <summary>
		/// GENCODE and REVERSE read WMCONTEXTMENU_MENU_GENCODE and WMCONTEXTMENU_MENU_REVERSE,
		/// unrelated to the FE_ and RE_ wizard strings elsewhere.
		/// </summary>
		public static readonly String MENU_GENCODE = DialogProperties.localizationFacade.getLocalizedMessage("WMCONTEXTMENU_MENU_GENCODE");
		public static readonly String MENU_REVERSE = DialogProperties.localizationFacade.getLocalizedMessage("WMCONTEXTMENU_MENU_REVERSE");
		public static readonly String MENU_HTML_FORM = DialogProperties.localizationFacade.getLocalizedMessage("WMCONTEXTMENU_MENU_HTML_FORM");
		public static readonly String MENU_HTML_INPUT = DialogProperties.localizationFacade.getLocalizedMessage("WMCONTEXTMENU_MENU_HTML_INPUT");
		public static readonly String MENU_HTML_SELECT = DialogProperties.localizationFacade.getLocalizedMessage("WMCONTEXTMENU_MENU_HTML_SELECT");
		/// <summary>
		/// The four HTML captions, form, input, select and textarea, line up by name with the HTML
		/// spec titles in Specification, but they are separate keys.
		/// </summary>
		public static readonly String MENU_HTML_TEXTAREA = DialogProperties.localizationFacade.getLocalizedMessage("WMCONTEXTMENU_MENU_HTML_TEXTAREA");
	} // End ContextMenu

	/// <summary>
	/// Mixes compile-time constants with lookups. FUNCTIONS through DYNAMIC_RESOLVE are const ints
	/// that index OPTIONS. C# copies const values into the code that uses them, so changing one
	/// also requires rebuilding that code.
	/// </summary>
	public class UserPreferences
	{
		// Index of <option> tag in the array OPTIONS
		public const int FUNCTIONS = 0;
		/// <summary>
		/// HTML_TAGS is 1, so OPTIONS[HTML_TAGS] gives "USER_PREFS_HTML_TAGS". The indices run from
		/// 0 to 3 and fit the four-entry array.
		/// </summary>
		public const int HTML_TAGS = 1;
		public const int SERVER_SCRIPT = 2;
		/// <summary>
		/// DYNAMIC_RESOLVE is 3, the last valid index. A fifth option needs both a new constant 4
		/// and a fifth array entry, or indexing with the new constant throws
		/// IndexOutOfRangeException.
		/// </summary>
		public const int DYNAMIC_RESOLVE = 3;

		// Strings
		public static readonly String USER_PREFS_OPTIONS_TEXT = DialogProperties.localizationFacade.getLocalizedMessage("USER_PREFS_OPTIONS_TEXT");
		/// <summary>
		/// These two strings go through the facade. The OPTIONS entries below are raw key strings
		/// that this class never passes to the facade, so any translation of them happens in the
		/// code that reads them.
		/// </summary>
		public static readonly String USER_PREFS_TITLE = DialogProperties.localizationFacade.getLocalizedMessage("USER_PREFS_TITLE");

		// <option> tag list
		public static readonly String[] OPTIONS = new String[]{
			"USER_PREFS_FUNCTIONS", 
			"USER_PREFS_HTML_TAGS", 
			"USER_PREFS_SERVER_SCRIPT_TAGS",
			"USER_PREFS_DYNAMIC_RESOLVE_PATHS"
		};
	} // End UserPreferences

	// Completion page of Forward Engineer wizard
	public class FECompletionPage
	{
		/// <summary>
		/// Places the title and summary for this page, read from FECOMPPAGE_ keys. RECompletionPage
		/// declares the same four fields under RECOMPPAGE_ keys.
		/// </summary>
		public static readonly Point TITLE_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("FECOMPPAGE_TITLE_LOCATION");

		/// <summary>
		/// The title size is a Point like the sizes elsewhere, so X and Y carry its two extents.
		/// </summary>
		public static readonly Point TITLE_SIZE= DialogProperties.localizationFacade.getLocalizedPoint("FECOMPPAGE_TITLE_SIZE");
		
		/// <summary>
		/// The summary's location is independent of the title's; nothing here stacks one below the
		/// other.
		/// </summary>
		public static readonly Point SUMMARY_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("FECOMPPAGE_SUMMARY_LOCATION");

		/// <summary>
		/// The summary size is read by key. No value in this class is derived from another.
		/// </summary>
		public static readonly Point SUMMARY_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("FECOMPPAGE_SUMMARY_SIZE");
	}

	// Completion page of Reverse Engineer wizard
	public class RECompletionPage
	{
		/// <summary>
		/// Declares the same four fields as FECompletionPage, read from RECOMPPAGE_ keys, so the
		/// two completion pages can be laid out separately in each locale.
		/// </summary>
		public static readonly Point TITLE_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("RECOMPPAGE_TITLE_LOCATION");

		public static readonly Point TITLE_SIZE= DialogProperties.localizationFacade.getLocalizedPoint("RECOMPPAGE_TITLE_SIZE");
		
		public static readonly Point SUMMARY_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("RECOMPPAGE_SUMMARY_LOCATION");

		/// <summary>
		/// The summary size closes the class, with no button or column values; those pages read
		/// text from ReverseEngineer's completion strings.
		/// </summary>
		public static readonly Point SUMMARY_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("RECOMPPAGE_SUMMARY_SIZE");
	}

	public class REWelcomePage
	{
		// Title & desc text properties
		public static readonly Point TITLE_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("REWELCOMEPAGE_TITLE_LOCATION");
		/// <summary>
		/// The welcome page's title and description each have a location and a size key, all under
		/// REWELCOMEPAGE_.
		/// </summary>
		public static readonly Point TITLE_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("REWELCOMEPAGE_TITLE_SIZE");
		public static readonly Point DESC_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("REWELCOMEPAGE_DESC_LOCATION");
		/// <summary>
		/// The description size is independent of the title size, so a longer translated
		/// description fits only if this entry provides the room.
		/// </summary>
		public static readonly Point DESC_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("REWELCOMEPAGE_DESC_SIZE");

	} // End REWelcomePage

	public class RESelectDirectory
	{
		// Group labels
		public static readonly Point GROUP1_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("RESELDIR_GROUP1_LOCATION");
		/// <summary>
		/// GROUP1's location and size come from RESELDIR_ keys. The platform Points that follow are
		/// separate lookups.
		/// </summary>
		public static readonly Point GROUP1_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("RESELDIR_GROUP1_SIZE");

		public static readonly Point GROUP2_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("RESELDIR_GROUP2_LOCATION");
		/// <summary>
		/// GROUP2's Points are likewise independent of the URL, VD and browse Points read below.
		/// </summary>
		public static readonly Point GROUP2_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("RESELDIR_GROUP2_SIZE");

		// Platform
		public static readonly Point PLATFORM_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("RESELDIR_PLATFORM_LOCATION");
		public static readonly Point PLATFORM_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("RESELDIR_PLATFORM_SIZE");

		/// <summary>
		/// The ASP and JSP Points here read RESELDIR_ASP_* and RESELDIR_JSP_*, distinct from
		/// AddVirtualRoot's radio-button keys.
		/// </summary>
		public static readonly Point ASP_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("RESELDIR_ASP_LOCATION");
		public static readonly Point ASP_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("RESELDIR_ASP_SIZE");

		public static readonly Point JSP_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("RESELDIR_JSP_LOCATION");
		public static readonly Point JSP_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("RESELDIR_JSP_SIZE");

		// Location
		public static readonly Point URL_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("RESELDIR_URL_LOCATION");
		public static readonly Point URL_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("RESELDIR_URL_SIZE");

		/// <summary>
		/// Here labels use plain *_LOCATION and *_SIZE names, while edits use *_EDIT_*, for example
		/// URL_LOCATION versus URL_EDIT_LOCATION. AddVirtualRoot names its labels *_LABEL_*
		/// instead.
		/// </summary>
		public static readonly Point URL_EDIT_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("RESELDIR_URL_EDIT_LOCATION");
		public static readonly Point URL_EDIT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("RESELDIR_URL_EDIT_SIZE");

		public static readonly Point VD_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("RESELDIR_VD_LOCATION");
		public static readonly Point VD_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("RESELDIR_VD_SIZE");

		public static readonly Point VD_EDIT_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("RESELDIR_VD_EDIT_LOCATION");
		public static readonly Point VD_EDIT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("RESELDIR_VD_EDIT_SIZE");

		/// <summary>
		/// VDLOC is written as one word in both field and key, RESELDIR_VDLOC_LOCATION, unlike
		/// AddVirtualRoot's VD_LOCATION_ names.
		/// </summary>
		public static readonly Point VDLOC_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("RESELDIR_VDLOC_LOCATION");
		public static readonly Point VDLOC_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("RESELDIR_VDLOC_SIZE");

		public static readonly Point VDLOC_EDIT_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("RESELDIR_VDLOC_EDIT_LOCATION");
		public static readonly Point VDLOC_EDIT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("RESELDIR_VDLOC_EDIT_SIZE");

		public static readonly Point BROWSE_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("RESELDIR_BROWSE_LOCATION");
		/// <summary>
		/// The browse size closes the class; RESelectDirectory holds only Points and no text.
		/// </summary>
		public static readonly Point BROWSE_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("RESELDIR_BROWSE_SIZE");
	} // End RESelectDirectory

	public class REFileExplorer
	{
		// Strings
		public static readonly String TITLE = DialogProperties.localizationFacade.getLocalizedMessage("REFILEEXP_TITLE");
		/// <summary>
		/// The strings, image sizes and layout Points of REFileExplorer are fetched in one static
		/// pass, so touching any member here triggers every lookup in the class.
		/// </summary>
		public static readonly String NOT_OVW = DialogProperties.localizationFacade.getLocalizedMessage("REFILEEXP_NOT_OVW");
		public static readonly String FILE_EXISTS = DialogProperties.localizationFacade.getLocalizedMessage("REFILEEXP_FILE_EXISTS");
		public static readonly String CAN_DROP_DIR = DialogProperties.localizationFacade.getLocalizedMessage("REFILEEXP_CAN_DROP_DIR");
		public static readonly String NO_DIR_ALLOWED = DialogProperties.localizationFacade.getLocalizedMessage("REFILEEXP_NO_DIR_ALLOWED");
		public static readonly String FILE_NOT_COPIED = DialogProperties.localizationFacade.getLocalizedMessage("REFILEEXP_FILE_NOT_COPIED");
		/// <summary>
		/// The four view captions, large icons, small icons, list and details, are separate keys.
		/// Nothing here maps them to a view mode.
		/// </summary>
		public static readonly String LARGE_ICONS = DialogProperties.localizationFacade.getLocalizedMessage("REFILEEXP_LARGE_ICONS");
		public static readonly String SMALL_ICONS = DialogProperties.localizationFacade.getLocalizedMessage("REFILEEXP_SMALL_ICONS");
		public static readonly String LIST = DialogProperties.localizationFacade.getLocalizedMessage("REFILEEXP_LIST");
		public static readonly String DETAILS = DialogProperties.localizationFacade.getLocalizedMessage("REFILEEXP_DETAILS");
		public static readonly String EXIT = DialogProperties.localizationFacade.getLocalizedMessage("REFILEEXP_EXIT");
		/// <summary>
		/// The FILE, VIEW and EXIT captions are stored as returned; this class builds no menu from
		/// them.
		/// </summary>
		public static readonly String FILE = DialogProperties.localizationFacade.getLocalizedMessage("REFILEEXP_FILE");
		public static readonly String LISTVIEW = DialogProperties.localizationFacade.getLocalizedMessage("REFILEEXP_LISTVIEW");
		public static readonly String REFRESH = DialogProperties.localizationFacade.getLocalizedMessage("REFILEEXP_REFRESH");
		public static readonly String VIEW = DialogProperties.localizationFacade.getLocalizedMessage("REFILEEXP_VIEW");
		public static readonly String TREEVIEW = DialogProperties.localizationFacade.getLocalizedMessage("REFILEEXP_TREEVIEW");
		/// <summary>
		/// REFileExplorer.NAME reads REFILEEXP_NAME, unrelated to Specification.NAME despite the
		/// shared field name.
		/// </summary>
		public static readonly String NAME = DialogProperties.localizationFacade.getLocalizedMessage("REFILEEXP_NAME");

		// Images size
		public static readonly Point SMALLIMAGE_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("REFILEEXP_SMALLIMAGE_SIZE");
		/// <summary>
		/// The image sizes come back as Points, so X and Y give the two extents. This class does
		/// not check that they are positive.
		/// </summary>
		public static readonly Point LARGEIMAGE_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("REFILEEXP_LARGEIMAGE_SIZE");

		// Dimension of split pane, directory tree and file list
		public static readonly Point SPLIT_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("REFILEEXP_SPLIT_LOCATION");
		/// <summary>
		/// The split pane's location and size come from their own keys, separate from the file list
		/// and the directory tree below.
		/// </summary>
		public static readonly Point SPLIT_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("REFILEEXP_SPLIT_SIZE");
		public static readonly Point FILELIST_LOCATION = DialogProperties.localizationFacade.getLocalizedPoint("REFILEEXP_FILELIST_LOCATION");
		public static readonly Point FILELIST_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("REFILEEXP_FILELIST_SIZE");
		/// <summary>
		/// DIRTREE_SIZE has no matching location key, unlike FILELIST. The NAME_WIDTH column width
		/// below is an int read through getLocalizedInteger.
		/// </summary>
		public static readonly Point DIRTREE_SIZE = DialogProperties.localizationFacade.getLocalizedPoint("REFILEEXP_DIRTREE_SIZE");

		// Column width
		public static readonly int NAME_WIDTH = DialogProperties.localizationFacade.getLocalizedInteger("REFILEEXP_NAME_WIDTH");
	} // End REFileExplorer

	/**
	 * Defines the help topics.  Bundle name is defined in each client.
	 */
	public class HelpTopics {

		/** hh_alias.h <A href="file:MAPXRES.h#HALIAS_SERVERPAGE">HALIAS_SERVERPAGE</A> 705 */
		public const int SERVERPAGE_SPECIFICATION_GENERAL = 705;
		/** hh_alias.h <A href="file:MAPXRES.h#HALIAS_CLIENTPAGE">HALIAS_CLIENTPAGE</A> 911 */
		public const int CLIENTPAGE_SPECIFICATION_GENERAL = 911;
		/** hh_alias.h <A href="file:MAPXRES.h#HALIAS_SPECIFICATION_RTEOPTIONS">HALIAS_SPECIFICATION_RTEOPTIONS</A> 702 */
		public const int SPECIFICATION_RTEOPTIONS = 702;
		/** hh_alias.h <A href="file:MAPXRES.h#HALIAS_VIRTUALDIRECTORY"	>HALIAS_VIRTUALDIRECTORY</A> 500 */
		public const int VIRTUALDIRECTORY_SPECIFICATION = 500;
		/** hh_alias.h <A href="file:MAPXRES.h#HALIAS_SERVERPAGE_SPECIFICATION_EVENTS">HALIAS_SERVERPAGE_SPECIFICATION_EVENTS</A> 701 */
		public const int SPECIFICATION_EVENTS = 701;
		/** hh_alias.h <A href="file:MAPXRES.h#HALIAS_CLIENTPAGE_SPECIFICATION_EVENTS">HALIAS_CLIENTPAGE_SPECIFICATION_EVENTS</A> 707 */
		public const int CLIENTPAGE_SPECIFICATION_EVENTS = 707;
		/** hh_alias.h <A href="file:MAPXRES.h#HALIAS_FORM_SPEC">HALIAS_FORM_SPEC</A> 706 */
		public const int HTMLFORM_SPECIFICATION_GENERAL = 706;
		/** hh_alias.h <A href="file:MAPXRES.h#HALIAS_SELECTTAG_SPECIFICATION_GENERAL">HALIAS_SELECTTAG_SPECIFICATION_GENERAL</A> 600 */
		public const int ADDHTML_SELECT_SPECIFICATION_GENERAL = 600;
		/** hh_alias.h <A href="file:MAPXRES.h#HALIAS_INPUT_SPEC">HALIAS_INPUT_SPEC</A> 901 */
		public const int ADDHTML_INPUT_SPECIFICATION_GENERAL = 901;
		/** hh_alias.h <A href="file:MAPXRES.h#HALIAS_TEXTAREA_SPEC">HALIAS_TEXTAREA_SPEC</A> 902 */
		public const int ADDHTML_TEXTAREA_SPECIFICATION_GENERAL = 902;
		/**hh_alias.h <A href="file:MAPXRES.h#INCLUDESPEC_PAGE">INCLUDESPEC_PAGE</A> 801 */
		public const int CREATEASSOCIATION_INCLUDE_SPECIFICATION = 801;
		/** hh_alias.h <A href="file:MAPXRES.h#FORWARDSPEC_PAGE">FORWARDSPEC_PAGE</A> 802 */
		public const int CREATEASSOCIATION_FORWARD_SPECIFICATION = 802;
		/** hh_alias.h <A href="file:MAPXRES.h#SERVERPAGELINKSPEC_PAGE">SERVERPAGELINKSPEC_PAGE</A> 905*/
		public const int HTMLLINK__SPECIFICATION_GENERAL = 905;
		/** hh_alias.h <A href="file:MAPXRES.h#">REDIRECTSPEC_PAGE</A> 800*/
		public const int CREATEASSOCIATION_USEBEANRELATION_SPECIFICATION = 800;
		/** hh_alias.h <A href="file:MAPXRES.h#HALIAS_CREATEVIRTUALDIRECTORYDIALOG">HALIAS_CREATEVIRTUALDIRECTORYDIALOG</A> 501 */
		public const int CREATE_VIRTUALDIRECTORY_DIALOG = 501;
		/** hh_alias.h <A href="file:MAPXRES.h#HALIAS_SELECTTAG_DIALOG">HALIAS_SELECTTAG_DIALOG</A> 912 */
		public const int ADDHTML_SELECT_DIALOG = 912;
		/// <summary>
		/// This is a plain const like the others in HelpTopics, so its value 907 is compiled into
		/// each caller. It sits between USER_PREFERENCE_DIALOG, 906, and ADDHTML_INPUT_DIALOG, 908,
		/// and is the one entry here without a note above it.
		/// </summary>
		public const int ADDHTML_TEXTAREA_DIALOG = 907;
		/** hh_alias.h <A href="file:MAPXRES.h#HALIAS_INPUT_DIALOG">HALIAS_INPUT_DIALOG</A> 908 */
		public const int ADDHTML_INPUT_DIALOG = 908;
		/** hh_alias.h <A href="file:MAPXRES.h#">CREATEASSOCIATION_REDIRECT_INCLUDE_DIALOG <A> 812 <BR>*/
		public const int CREATEASSOCIATION_INCLUDE_REDIRECT_DIALOG = 812;
		/** hh_alias.h <A href="file:MAPXRES.h#">CREATEASSOCIEATION_FORWARD_INCLUDE_DIALOG</A> 813 <BR>*/
		public const int CREATEASSOCIATION_FORWARD_INCLUDE_DIALOG = 813;
		/** hh_alias.h <A href="file:MAPXRES.h#">HALIAS_USERPREFERENCES_DIALOG</A> 906<BR>*/
		public const int USER_PREFERENCE_DIALOG = 906;
	}
	}
}
