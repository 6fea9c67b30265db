using System;
using com.rational.rose.rte.common.constants;
using com.rational.rose.rte.common.localization;
using com.rational.rose.rte.wm.constants;

namespace com.rational.rose.rte.wm.constants
{
	
	/// <summary>
	/// This class defines the Web Modeler Stereotype for use by the Web Modeler
	/// component and provides access to some of Rose's constants through
	/// the only instance variable.
	/// </summary>
	public class WebModelerAddin:AddinConstants
	{
		/// <summary>
		/// Returns the instance of WebModelerAddin.
		/// </summary>
		public static WebModelerAddin Instance
		{
			get
			{
				return m_Instance;
			}
			
		}
		// Java pass through stuff.
		public const System.String JAVA_LANGUAGE = "Java";
		// COM pass through stuff.
		public const System.String COM_LANGUAGE = "COM";
		public const System.String COM_UUID = "uuid";
		/// <summary>
		/// Domain Name - Used when logging messages to identify the product.
		/// </summary>
		public const System.String DOMAIN_NAME = "Web Modeler";
		
		/// <summary>
		/// The private constructor keeps Instance as the only object of this class.
		/// </summary>
		private WebModelerAddin()
		{
		}
		
		// Info returned from Rose UI events.
		public static int NAME_CHANGED = 1;
		/// <summary>
		/// These codes are spread out (1, 6, 7) and only mean something when matched against the
		/// values from the UI events; the gaps between them are not free for new codes.
		/// </summary>
		public static int TYPE_CHANGED = 6;
		public static int INITIAL_VALUE_CHANGED = 7;
		
		// Our singleton - all access to our outside world come from here.
		private static readonly WebModelerAddin m_Instance = new WebModelerAddin();
		/// <summary>
		/// This inner class is essentially a struct holding all the constants that we
		/// use for the tag value names in the default project file
		/// </summary>
		
		public class Stereotypes
		{
			public const System.String CLASS_SERVER_PAGE = "Server Page";
			public const System.String CLASS_CLIENT_PAGE = "Client Page";
			/// <summary>
			/// The ASP and JSP page stereotypes sit beside the generic Server Page stereotype. The
			/// nested ServerPage class below uses only "Server Page".
			/// </summary>
			public const System.String CLASS_ASP_PAGE = "ASP Page";
			public const System.String CLASS_JSP_PAGE = "JSP Page";
			public const System.String CLASS_FORM = "HTML Form";
			public const System.String ASSOCIATION_BUILD = "Build";
			public const System.String ASSOCIATION_LINK = "Link";
			public const System.String ASSOCIATION_SUBMIT = "Submit";
			/// <summary>
			/// ASP_Include and JSP_Include both use this one "Include" stereotype. Their
			/// SPECIALNAME values tell them apart.
			/// </summary>
			public const System.String ASSOCIATION_INCLUDE = "Include";
			public const System.String ASSOCIATION_REDIRECT = "Redirect";
			public const System.String ASSOCIATION_FORWARD = "Forward";
			public const System.String ASSOCIATION_USE_BEAN = "Use Bean";
			public const System.String ASSOCIATION_USE_COM_OBJECT = "Use COM Object";
			public const System.String PACKAGE_VIRTUAL_ROOT = "Virtual Directory";
			public const System.String ATTRIBUTE_INPUT = "HTML Input";
			public const System.String ATTRIBUTE_SELECT = "HTML Select";
			public const System.String ATTRIBUTE_TEXTAREA = "HTML Textarea";
			
			public Stereotypes()
			{
			}
		}
		/// <summary>
		/// This inner class is essentially a struct holding all the constants
		/// that we use for Build information initialization and updates in the
		/// default project file
		/// </summary>
		
		public class Build
		{
			// The name of the tagValueSet used in Rose.
			public const System.String TAGVALUESETNAME = "Build Tagged Value Set";
			// The relative path and filename for the diagram browser icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String BROWSERICON = null;
			// The relative path and filename for the diagram stereotype icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String DIAGRAMICON = null;
			// The index into the list of icons that we have for Browser display of
			// the stereotype.
			public const int BROWSERICONINDEX = 0;
			// The stereotype itself.
			public static readonly System.String STEREOTYPE = "Build";
			// The tag value names and types to be used in the Rose.
			public static readonly System.String[] TAGVALUEDEFINITIONS = new System.String[] {};
			
			public Build()
			{
			}
		}
		/// <summary>
		/// This inner class is essentially a struct holding all the constants
		/// that we use for ClientPage Information initialization and updates in the
		/// default project file
		/// </summary>
		
		public class ClientPage
		{
			// The default class name to use in Rose.
			public const System.String DEFAULT_CLASS_NAME = "ClientPage";
			// Fixed string that we append to the form name for its builder.
			public const System.String BUILT_PAGE_SUFFIX = "_Client";
			// The name of the tagValueSet used in Rose.
			public const System.String TAGVALUESETNAME = "Client Page Tagged Value Set";
			// The attribute tag value names:
			public const int ALINK = 0;
			/// <summary>
			/// Each index is a position in ATTRIBUTETAGVALUEDEFINITIONS, for example BGCOLOR 2
			/// gives "BgColor". Adding a name to the array means renumbering every index after it.
			/// </summary>
			public const int BACKGROUND = 1;
			public const int BGCOLOR = 2;
			public const int BGPROPERTIES = 3;
			public const int BOTTOMMARGIN = 4;
			public const int CLASS = 5;
			public const int DIR = 6;
			public const int ID = 7;
			public const int LANG = 8;
			public const int LEFTMARGIN = 9;
			public const int LINK = 10;
			public const int MARGINHEIGHT = 11;
			public const int MARGINWIDTH = 12;
			public const int RIGHTMARGIN = 13;
			public const int STYLE = 14;
			public const int TEXT = 15;
			public const int TITLE = 16;
			public const int TOPMARGIN = 17;
			public const int VLINK = 18;
			// The behavior tag value names:
			public const int ONLOAD = 0;
			public const int ONUNLOAD = 1;
			// The relative path and filename for the diagram browser icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String DIAGRAMICON = "c:\\work\\web modeler\\wm-xml\\deployment\\graphics\\Smile.bmp";
			// The relative path and filename for the diagram stereotype icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String BROWSERICON = "c:\\work\\web modeler\\wm-xml\\deployment\\graphics\\webstereotypes.bmp";
			// The index into the list of icons that we have for Browser display of
			// the stereotype.
			public const int BROWSERICONINDEX = 0;
			// The stereotype itself.
			public static readonly System.String STEREOTYPE = "Client Page";
			// The tag value names and types to be used in the Rose.
			public static readonly System.String[] ATTRIBUTETAGVALUEDEFINITIONS = new System.String[]{"Alink", "Background", "BgColor", "BgProperties", "BottomMargin", "Class", "Dir", "ID", "Lang", "LeftMargin", "Link", "MarginHeight", "MarginWidth", "RightMargin", "Style", "Text", "Title", "TopMargin", "Vlink"};
			public static readonly System.String[] EVENTTAGVALUEDEFINITIONS = new System.String[]{"onload", "onunload"};
			
			public ClientPage()
			{
			}
		}
		/// <summary>
		/// This inner class is essentially a struct holding all the constants
		/// that we use for COM integration in the default project file
		/// </summary>
		
		public class UseComObject
		{
			// The name of the tagValueSet used in Rose.
			public const System.String TAGVALUESETNAME = "Use Com Object Tagged Value Set";
			/// <summary>
			/// PROGID indexes TAGVALUEDEFINITIONS, so 0 gives "Prog ID".
			/// </summary>
			public const int PROGID = 0;
			// The relative path and filename for the diagram browser icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String BROWSERICON = null;
			// The relative path and filename for the diagram stereotype icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String DIAGRAMICON = null;
			// The index into the list of icons that we have for Browser display of
			// the stereotype.
			public const int BROWSERICONINDEX = 0;
			// The stereotype itself.
			public static readonly System.String STEREOTYPE = "Use COM Object";
			// The tag value names and types to be used in the Rose.
			public static readonly System.String[] TAGVALUEDEFINITIONS = new System.String[]{"Prog ID"};
			
			public UseComObject()
			{
			}
		}
		/// <summary>
		/// This inner class is essentially a struct holding all the constants
		/// that we use for Form Information initialization and updates in the
		/// default project file
		/// </summary>
		
		public class Form
		{
			// Subinner class for the valid form methods.
			public class FormMethods
			{
				/// <summary>
				/// GET and POST index MOTHODS, so 0 gives "Get" and 1 gives "Post".
				/// </summary>
				public const int GET = 0;
				public const int POST = 1;
				public static readonly System.String[] MOTHODS = new System.String[]{"Get", "Post"};
				
				public FormMethods()
				{
				}
			}
			// The default class name to use in Rose.
			public const System.String DEFAULT_CLASS_NAME = "Form";
			// The default attribute name to use in a form when the user chooses
			// a form to client page association.
			public const System.String DEFAULT_ATTRIBUTE_NAME = "attribute";
			// The name of the tagValueSet used in Rose.
			public const System.String TAGVALUESETNAME = "Form Tagged Value Set";
			// The attribute tag value names:
			public const int ACTION = 0;
			/// <summary>
			/// The indices index ATTRIBUTETAGVALUEDEFINITIONS in order, for example METHOD 6 gives
			/// "Method" and TITLE 10 gives "Title", the last of its 11 entries.
			/// </summary>
			public const int CLASS = 1;
			public const int DIR = 2;
			public const int ENCTYPE = 3;
			public const int ID = 4;
			public const int LANG = 5;
			public const int METHOD = 6;
			public const int NAME = 7;
			public const int STYLE = 8;
			public const int TARGET = 9;
			public const int TITLE = 10;
			// The behavior tag value names:
			public const int ONBLURE = 0;
			public const int ONCLICK = 1;
			public const int ONDBLCLICK = 2;
			public const int ONFOCUS = 3;
			public const int ONKEYDOWN = 4;
			public const int ONKEYPRESS = 5;
			public const int ONKEYUP = 6;
			public const int ONMOUSEDOWN = 7;
			public const int ONMOUSEMOVE = 8;
			public const int ONMOUSEOUT = 9;
			public const int ONMOUSEOVER = 10;
			public const int ONMOUSEUP = 11;
			public const int ONRESET = 12;
			public const int ONSUBMIT = 13;
			// The relative path and filename for the diagram stereotype icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String BROWSERICON = "c:\\work\\web modeler\\wm-xml\\deployment\\graphics\\webstereotypes.bmp";
			// The relative path and filename for the diagram browser icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String DIAGRAMICON = "c:\\work\\web modeler\\wm-xml\\deployment\\graphics\\Smile.bmp";
			// The index into the list of icons that we have for Browser display of
			// the stereotype.
			public const int BROWSERICONINDEX = 2;
			// The stereotype itself.
			public static readonly System.String STEREOTYPE = "HTML Form";
			// The tag value names and types to be used in the Rose.
			public static readonly System.String[] ATTRIBUTETAGVALUEDEFINITIONS = new System.String[]{"Action", "Class", "Dir", "EncType", "ID", "Lang", "Method", "Name", "Style", "Target", "Title"};
			public static readonly System.String[] EVENTTAGVALUEDEFINITIONS = new System.String[]{"onblur", "onclick", "ondblclick", "onfocus", "onkeydown", "onkeypress", "onkeyup", "onmousedown", "onmousemove", "onmouseout", "onmouseover", "onmouseup", "onreset", "onsubmit"};
			
			public Form()
			{
			}
		}
		/// <summary>
		/// This inner class is essentially a struct holding all the constants
		/// that we use for Forward Information initialization and updates in the
		/// default project file
		/// </summary>
		
		public class Forward
		{
			// The name of the tagValueSet used in Rose.
			public const System.String TAGVALUESETNAME = "Forward Tagged Value Set";
			/// <summary>
			/// PAGE indexes TAGVALUEDEFINITIONS, giving "page".
			/// </summary>
			public const int PAGE = 0;
			// The relative path and filename for the diagram browser icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String BROWSERICON = null;
			// The relative path and filename for the diagram stereotype icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String DIAGRAMICON = null;
			// The index into the list of icons that we have for Browser display of
			// the stereotype.
			public const int BROWSERICONINDEX = 0;
			// The stereotype itself.
			public static readonly System.String STEREOTYPE = "Forward";
			// The tag value names and types to be used in the Rose.
			public static readonly System.String[] TAGVALUEDEFINITIONS = new System.String[]{"page"};
			
			public Forward()
			{
			}
		}
		/// <summary>
		/// This inner class is essentially a struct holding all the constants
		/// that we use for ASP_Include Information initialization and updates in the
		/// default project file
		/// </summary>
		
		public class ASP_Include
		{
			// Our marker for whether we are a JSP include or ASP isn't accessible to the user
			// so no need for localization.
			public const System.String SPECIALNAME = "ASP_Include";
			// The name of the tagValueSet used in Rose.
			public const System.String TAGVALUESETNAME = "ASP Include Tagged Value Set";
			// The relative path and filename for the diagram browser icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String BROWSERICON = null;
			// The relative path and filename for the diagram stereotype icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String DIAGRAMICON = null;
			// The index into the list of icons that we have for Browser display of
			// the stereotype.
			public const int BROWSERICONINDEX = 0;
			/// <summary>
			/// FILE and VIRTUAL index TAGVALUEDEFINITIONS. TRUE_Renamed and FALSE_Renamed index
			/// VIRTUAL_OPTIONS instead, so the two groups share the numbers 0 and 1 without
			/// clashing.
			/// </summary>
			public const int FILE = 0;
			public const int VIRTUAL = 1;
			public const int TRUE_Renamed = 0;
			public const int FALSE_Renamed = 1;
			/// <summary>
			/// DEFAULT equals FALSE_Renamed, so the default option is "False".
			/// </summary>
			public const int DEFAULT = 1;
			// The stereotype itself.
			public static readonly System.String STEREOTYPE = "Include";
			// The tag value names and types to be used in the Rose.
			public static readonly System.String[] TAGVALUEDEFINITIONS = new System.String[]{"File", "Virtual"};
			// The virtual Options (that aren't localized).
			public static readonly System.String[] VIRTUAL_OPTIONS = new System.String[]{"True", "False"};
			
			public ASP_Include()
			{
			}
		}
		/// <summary>
		/// This inner class is essentially a struct holding all the constants
		/// that we use for JSP_Include Information initialization and updates in the
		/// default project file
		/// </summary>
		
		public class JSP_Include
		{
			// Our marker for whether we are a JSP include or ASP isn't accessible to the user
			// so no need for localization.
			public const System.String SPECIALNAME = "JSP_Include";
			// The name of the tagValueSet used in Rose.
			public const System.String TAGVALUESETNAME = "JSP Include Tagged Value Set";
			// The relative path and filename for the diagram browser icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String BROWSERICON = null;
			// The relative path and filename for the diagram stereotype icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String DIAGRAMICON = null;
			// The index into the list of icons that we have for Browser display of
			// the stereotype.
			public const int BROWSERICONINDEX = 0;
			/// <summary>
			/// PAGE indexes TAGVALUEDEFINITIONS, giving "page".
			/// </summary>
			public const int PAGE = 0;
			// The stereotype itself.
			public static readonly System.String STEREOTYPE = "Include";
			// The tag value names and types to be used in the Rose.
			public static readonly System.String[] TAGVALUEDEFINITIONS = new System.String[]{"page"};
			
			public JSP_Include()
			{
			}
		}
		/// <summary>
		/// This inner class is essentially a struct holding all the constants
		/// that we use for Input Information initialization and updates in the
		/// default project file
		/// </summary>
		
		public class Input
		{
			// Subinner class for the valid input forms.
			public class InputElements
			{
				/// <summary>
				/// These indices index INPUT_TYPES, for example FILE 6 gives "file" and BUTTON 9
				/// gives "button".
				/// </summary>
				public const int TEXT = 0;
				public const int PASSWORD = 1;
				public const int CHECKBOX = 2;
				public const int RADIO = 3;
				public const int SUBMIT = 4;
				public const int RESET = 5;
				public const int FILE = 6;
				public const int HIDDEN = 7;
				public const int IMAGE = 8;
				public const int BUTTON = 9;
				public static readonly System.String[] INPUT_TYPES = new System.String[]{"text", "password", "checkbox", "radio", "submit", "reset", "file", "hidden", "image", "button"};
				
				public InputElements()
				{
				}
			}
			// Subinner class for the checked/disable options.
			public class CHECKED_DISABLED
			{
				/// <summary>
				/// These index CHECKED_DISABLED_OPTIONS: 0 is "True" and 1 is "False".
				/// </summary>
				public const int TRUE_Renamed = 0;
				public const int FALSE_Renamed = 1;
				public static readonly System.String[] CHECKED_DISABLED_OPTIONS = new System.String[]{"True", "False"};
				
				public CHECKED_DISABLED()
				{
				}
			}
			// The name of the tagValueSet used in Rose.
			public const System.String TAGVALUESETNAME = "Input Tagged Value Set";
			// The attribute tag value names:
			public const int ACCEPT = 0;
			public const int ACCESSKEY = 1;
			public const int ALIGN = 2;
			public const int ALT = 3;
			public const int CHECKED = 4;
			public const int CLASS = 5;
			public const int DEFAULT = 6;
			public const int DIR = 7;
			public const int DISABLED = 8;
			public const int HEIGHT = 9;
			public const int HSPACE = 10;
			public const int ID = 11;
			public const int LANG = 12;
			public const int LANGUAGE = 13;
			public const int LISTCONTENTS = 14;
			public const int MAXLENGTH = 15;
			public const int NAME = 16;
			public const int PARAM = 17;
			public const int REQUIRED = 18;
			public const int SIZE = 19;
			public const int TYPE = 20;
			public const int USEMAP = 21;
			public const int VALIDATIONMSG = 22;
			public const int VALUE = 23;
			public const int VSPACE = 24;
			public const int WIDTH = 25;
			// The behavior tag value names:
			public const int ONBLURE = 0;
			/// <summary>
			/// Index 1 is "onchange" in EVENTTAGVALUEDEFINITIONS. The indices from 0 to 13 cover
			/// all 14 event names.
			/// </summary>
			public const int ONCLHANGE = 1;
			public const int ONCLICK = 2;
			public const int ONDBLCLICK = 3;
			public const int ONFOCUS = 4;
			public const int ONKEYDOWN = 5;
			public const int ONKEYPRESS = 6;
			public const int ONKEYUP = 7;
			public const int ONMOUSEDOWN = 8;
			public const int ONMOUSEMOVE = 9;
			public const int ONMOUSEOUT = 10;
			public const int ONMOUSEOVER = 11;
			public const int ONMOUSEUP = 12;
			public const int ONSELECT = 13;
			// The relative path and filename for the diagram browser icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String BROWSERICON = null;
			// The relative path and filename for the diagram stereotype icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String DIAGRAMICON = null;
			// The index into the list of icons that we have for Browser display of
			// the stereotype.
			public const int BROWSERICONINDEX = 0;
			// The stereotype itself.
			public static readonly System.String STEREOTYPE = "HTML Input";
			// The tag value names and types to be used in the Rose.
			public static readonly System.String[] ATTRIBUTETAGVALUEDEFINITIONS = new System.String[]{"Accept", "AccessKey", "Align", "Alt", "Checked", "Class", "Default", "Dir", "Disabled", "Height", "HSpace", "ID", "Lang", "Language", "ListContents", "MaxLength", "Name", "Param", "Required", "Size", "Type", "UseMap", "ValidationMsg", "Value", "VSpace", "Width"};
			public static readonly System.String[] EVENTTAGVALUEDEFINITIONS = new System.String[]{"onblur", "onchange", "onclick", "ondblclick", "onfocus", "onkeydown", "onkeypress", "onkeyup", "onmousedown", "onmousemove", "onmouseout", "onmouseover", "onmouseup", "onselect"};
			
			public Input()
			{
			}
		}
		/// <summary>
		/// This inner class is essentially a struct holding all the constants
		/// that we use for Link Information initialization and updates in the
		/// default project file
		/// </summary>
		
		public class Link
		{
			// The name of the tagValueSet used in Rose.
			public const System.String TAGVALUESETNAME = "Link Tagged Value Set";
			// The attribute tag value names:
			public const int ACCESSKEY = 0;
			public const int CLASS = 1;
			public const int DIR = 2;
			public const int HREF = 3;
			public const int ID = 4;
			public const int LANG = 5;
			public const int NAME = 6;
			public const int STYLE = 7;
			public const int TABINDEX = 8;
			public const int TARGET = 9;
			public const int TITLE = 10;
			// The behavior tag value names:
			public const int ONBLURE = 0;
			public const int ONCLICK = 1;
			public const int ONDBLCLICK = 2;
			public const int ONFOCUS = 3;
			public const int ONKEYDOWN = 4;
			public const int ONKEYPRESS = 5;
			public const int ONKEYUP = 6;
			public const int ONMOUSEDOWN = 7;
			public const int ONMOUSEMOVE = 8;
			public const int ONMOUSEOUT = 9;
			public const int ONMOUSEOVER = 10;
			public const int ONMOUSEUP = 11;
			// The relative path and filename for the diagram browser icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String BROWSERICON = null;
			// The relative path and filename for the diagram stereotype icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String DIAGRAMICON = null;
			// The index into the list of icons that we have for Browser display of
			// the stereotype.
			public const int BROWSERICONINDEX = 0;
			// The stereotype itself.
			public static readonly System.String STEREOTYPE = "Link";
			// The tag value names and types to be used in the Rose.
			public static readonly System.String[] ATTRIBUTETAGVALUEDEFINITIONS = new System.String[]{"AccessKey", "Class", "Dir", "HREF", "ID", "Lang", "Name", "Style", "TabIndex", "Target", "Title"};
			public static readonly System.String[] EVENTTAGVALUEDEFINITIONS = new System.String[]{"onblur", "onclick", "ondblclick", "onfocus", "onkeydown", "onkeypress", "onkeyup", "onmousedown", "onmousemove", "onmouseout", "onmouseover", "onmouseup"};
			
			public Link()
			{
			}
		}
		/// <summary>
		/// This inner class is essentially a struct holding all the constants
		/// that we use for Redirect Information initialization and updates in the
		/// default project file
		/// </summary>
		public class Redirect
		{
			// The name of the tagValueSet used in Rose.
			public const System.String TAGVALUESETNAME = "Redirect Tagged Value Set";
			/// <summary>
			/// FILE indexes TAGVALUEDEFINITIONS, whose only entry is "page".
			/// </summary>
			public const int FILE = 0;
			// The relative path and filename for the diagram browser icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String BROWSERICON = null;
			// The relative path and filename for the diagram stereotype icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String DIAGRAMICON = null;
			// The index into the list of icons that we have for Browser display of
			// the stereotype.
			public const int BROWSERICONINDEX = 0;
			// The stereotype itself.
			public static readonly System.String STEREOTYPE = "Redirect";
			// The tag value names and types to be used in the Rose.
			public static readonly System.String[] TAGVALUEDEFINITIONS = new System.String[]{"page"};
			
			public Redirect()
			{
			}
		}
		/// <summary>
		/// These are the RTE option names and their localized display labels.
		/// </summary>
		public class RTEOptions
		{
			// The name of the file for the main file.
			public const System.String FILE_NAME = "File Name";
			// The code generation option for RTE Class 
			public const System.String GENERATE_CODE = "RTE synchronization";
			// The name of the tagValueSet used in Rose.
			public const System.String TAGVALUESETNAME = "RTE Options";
			/// <summary>
			/// These index RESOLVE_PATH_OPTION, where 2 is "Default". GENERATE_CODE_OPTION has only
			/// two entries, so DEFAULT is not a valid index into it.
			/// </summary>
			public const int TRUE_Renamed = 0;
			public const int FALSE_Renamed = 1;
			public const int DEFAULT = 2;
			// The name of the RTE Option for resolving paths dynamically
			public const System.String RESOLVE_PATH = "Resolve relative paths dynamically";
			// The displayed name of the property
			public static readonly System.String FILE_NAME_DISP;
			public static readonly System.String GENERATE_CODE_DISP;
			// The option values
			public static readonly System.String[] GENERATE_CODE_OPTION;
			public static readonly System.String RESOLVE_PATH_DISP;
			// The option values
			public static readonly System.String[] RESOLVE_PATH_OPTION;
			private static ILocalizationFacade localizationFacade;
			static RTEOptions()
			{
				// The option values
				GENERATE_CODE_OPTION = new System.String[]{"True", "False"};
				// The option values
				RESOLVE_PATH_OPTION = new System.String[]{"True", "False", "Default"};
				// The first access to RTEOptions runs this and reads the localization facade from
				// the factory singleton, so that factory must already be usable at that point or
				// type initialization fails.
				localizationFacade = WebModelerFactory.Instance.LocalizationFacade;
				FILE_NAME_DISP = localizationFacade.getLocalizedMessage("RTEOPT_FILE_NAME");
				GENERATE_CODE_DISP = localizationFacade.getLocalizedMessage("RTEOPT_GENERATE_CODE");
				RESOLVE_PATH_DISP = localizationFacade.getLocalizedMessage("RTEOPT_DYNAMIC_RESOLVE_PATHS");
			}
			
			public RTEOptions()
			{
			}
		}
		/// <summary>
		/// This inner class is essentially a struct holding all the constants
		/// that we use for Select Information initialization and updates in the
		/// default project file
		/// </summary>
		
		public class Select
		{
			// Subinner class for the DisableMultiple options.
			public class DISABLE_READONLY
			{
				/// <summary>
				/// These index DISABLE_MULTIPLE_OPTIONS. DEFAULT equals FALSE_Renamed, so the
				/// default is "False".
				/// </summary>
				public const int TRUE_Renamed = 0;
				public const int FALSE_Renamed = 1;
				public const int DEFAULT = 1;
				public static readonly System.String[] DISABLE_MULTIPLE_OPTIONS = new System.String[]{"True", "False"};
				
				public DISABLE_READONLY()
				{
				}
			}
			// The name of the tagValueSet used in Rose.
			public const System.String TAGVALUESETNAME = "Select Tagged Value Set";
			// The attribute tag value names:
			public const int ACCESSKEY = 0;
			public const int CLASS = 1;
			public const int DIR = 2;
			public const int DISABLED = 3;
			public const int ID = 4;
			public const int LANG = 5;
			public const int MULTIPLE = 6;
			public const int NAME = 7;
			public const int SIZE = 8;
			public const int STYLE = 9;
			public const int TABINDEX = 10;
			public const int TITLE = 11;
			// The behavior tag value names:
			public const int ONBLURE = 0;
			public const int ONCHANGE = 1;
			public const int ONFOCUS = 2;
			// The relative path and filename for the diagram browser icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String BROWSERICON = null;
			// The relative path and filename for the diagram stereotype icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String DIAGRAMICON = null;
			// The index into the list of icons that we have for Browser display of
			// the stereotype.
			public const int BROWSERICONINDEX = 0;
			// The stereotype itself.
			public static readonly System.String STEREOTYPE = "HTML Select";
			// The tag value names and types to be used in the Rose.
			public static readonly System.String[] ATTRIBUTETAGVALUEDEFINITIONS = new System.String[]{"AccessKey", "Class", "Dir", "Disabled", "ID", "Lang", "Multiple", "Name", "Size", "Style", "TabIndex", "Title"};
			public static readonly System.String[] EVENTTAGVALUEDEFINITIONS = new System.String[]{"onblur", "onchange", "onfocus"};
			
			public Select()
			{
			}
		}
		/// <summary>
		/// This inner class is essentially a struct holding all the constants
		/// that we use for ServerPage Information initialization and updates in the
		/// default project file.
		/// </summary>
		public class ServerPage
		{
			// The default class name to use in Rose.
			public const System.String DEFAULT_CLASS_NAME = "ServerPage";
			// The name of the tagValueSet used in Rose.
			public const System.String TAGVALUESETNAME = "Server Page Tagged Value Set";
			/// <summary>
			/// The indices index TAGVALUEDEFINITIONS, for example LANGUAGE 10 gives "Language".
			/// </summary>
			public const int AUTOFLUSH = 0;
			public const int BUFFER = 1;
			public const int CHARSET = 2;
			public const int CONTENTTYPE = 3;
			public const int ERRORPAGE = 4;
			public const int EXTENDS = 5;
			public const int IMPORT = 6;
			public const int INFO = 7;
			public const int ISERRORPAGE = 8;
			public const int ISTHREADSAFE = 9;
			public const int LANGUAGE = 10;
			public const int SESSION = 11;
			// The relative path and filename for the diagram browser icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String BROWSERICON = "c:\\work\\web modeler\\wm-xml\\deployment\\graphics\\webstereotypes.bmp";
			// The relative path and filename for the diagram stereotype icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String DIAGRAMICON = "c:\\work\\web modeler\\wm-xml\\deployment\\graphics\\Smile.bmp";
			// The index into the list of icons that we have for Browser display of
			// the stereotype.
			public const int BROWSERICONINDEX = 1;
			// The stereotype itself.
			public static readonly System.String STEREOTYPE = "Server Page";
			// The tag value names and types to be used in the Rose.
			public static readonly System.String[] TAGVALUEDEFINITIONS = new System.String[]{"AutoFlush", "Buffer", "Charset", "ContentType", "ErrorPage", "Extends", "Import", "Info", "IsErrorPage", "IsThreadSafe", "Language", "Session"};
			
			public ServerPage()
			{
			}
		}
		/// <summary>
		/// This inner class is essentially a struct holding all the constants
		/// that we use for Submit Information initialization and updates in the
		/// default project file.
		/// </summary>
		public class Submit
		{
			// The name of the tagValueSet used in Rose.
			public const System.String TAGVALUESETNAME = "Submit Tagged Value Set";
			/// <summary>
			/// METHOD and TARGET are indices, but TAGVALUEDEFINITIONS is empty, so neither can
			/// index it.
			/// </summary>
			public const int METHOD = 0;
			public const int TARGET = 1;
			// The relative path and filename for the diagram browser icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String BROWSERICON = null;
			// The relative path and filename for the diagram stereotype icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String DIAGRAMICON = null;
			// The index into the list of icons that we have for Browser display of
			// the stereotype.
			public const int BROWSERICONINDEX = 0;
			// The stereotype itself.
			public static readonly System.String STEREOTYPE = "Submit";
			// The tag value names and types to be used in the Rose.
			public static readonly System.String[] TAGVALUEDEFINITIONS = new System.String[]{};
			
			public Submit()
			{
			}
		}
		/// <summary>
		/// This inner class is essentially a struct holding all the constants
		/// that we use for TextArea Information initialization and updates in the
		/// default project file
		/// </summary>
		
		public class TextArea
		{
			// Subinner class for the DisableMultiple options.
			public class DISABLE_READONLY
			{
				/// <summary>
				/// These index DISABLE_READONLY_OPTIONS: 0 is "True" and 1 is "False".
				/// </summary>
				public const int TRUE_Renamed = 0;
				public const int FALSE_Renamed = 1;
				public static readonly System.String[] DISABLE_READONLY_OPTIONS = new System.String[]{"True", "False"};
				
				public DISABLE_READONLY()
				{
				}
			}
			// The name of the tagValueSet used in Rose.
			public const System.String TAGVALUESETNAME = "TextArea Tagged Value Set";
			// The attribute tag value names:
			public const int ACCESSKEY = 0;
			public const int CLASS = 1;
			public const int COLS = 2;
			public const int DIR = 3;
			public const int DISABLED = 4;
			public const int ID = 5;
			public const int LANG = 6;
			public const int NAME = 7;
			public const int READONLY = 8;
			public const int ROWS = 9;
			public const int STYLE = 10;
			public const int TABINDEX = 11;
			public const int TITLE = 12;
			public const int WRAP = 13;
			// The behavior tag value names:
			public const int ONBLURE = 0;
			public const int ONCHANGE = 1;
			public const int ONCLICK = 2;
			public const int ONDBLCLICK = 3;
			public const int ONFOCUS = 4;
			public const int ONKEYDOWN = 5;
			public const int ONKEYPRESS = 6;
			public const int ONKEYUP = 7;
			public const int ONMOUSEDOWN = 8;
			public const int ONMOUSEMOVE = 9;
			public const int ONMOUSEOUT = 10;
			public const int ONMOUSEOVER = 11;
			public const int ONMOUSEUP = 12;
			public const int ONSELECT = 13;
			// The relative path and filename for the diagram browser icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String BROWSERICON = null;
			// The relative path and filename for the diagram stereotype icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String DIAGRAMICON = null;
			// The index into the list of icons that we have for Browser display of
			// the stereotype.
			public const int BROWSERICONINDEX = 0;
			// The stereotype itself.
			public static readonly System.String STEREOTYPE = "HTML Textarea";
			// The tag value names and types to be used in the Rose.
			public static readonly System.String[] ATTRIBUTETAGVALUEDEFINITIONS = new System.String[]{"AccessKey", "Class", "Cols", "Dir", "Disabled", "ID", "Lang", "Name", "ReadOnly", "Rows", "Style", "TabIndex", "Title", "Wrap"};
			public static readonly System.String[] EVENTTAGVALUEDEFINITIONS = new System.String[]{"onblur", "onchange", "onclick", "ondblclick", "onfocus", "onkeydown", "onkeypress", "onkeyup", "onmousedown", "onmousemove", "onmouseout", "onmouseover", "onmouseup", "onselect"};
			
			public TextArea()
			{
			}
		}
		/// <summary>
		/// This inner class is essentially a struct holding all the constants
		/// that we use for Bean integration in the default project file
		/// </summary>
		
		public class UseBean
		{
			// Subinner class for the valid scopes.
			public class SCOPES
			{
				/// <summary>
				/// These indices index SCOPE_OPTIONS, which is in alphabetical order: 0 is
				/// "application" and 3 is "session".
				/// </summary>
				public const int APPLICATION = 0;
				public const int PAGE = 1;
				public const int REQUEST = 2;
				public const int SESSION = 3;
				public static readonly System.String[] SCOPE_OPTIONS = new System.String[]{"application", "page", "request", "session"};
				
				public SCOPES()
				{
				}
			}
			// The name of the tagValueSet used in Rose.
			public const System.String TAGVALUESETNAME = "UseComponent Tagged Value Set";
			/// <summary>
			/// These indices index TAGVALUEDEFINITIONS, for example SCOPE 3 gives "scope".
			/// </summary>
			public const int BEANNAME = 0;
			public const int CLASS = 1;
			public const int ID = 2;
			public const int SCOPE = 3;
			public const int TYPE = 4;
			// The relative path and filename for the diagram browser icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String BROWSERICON = null;
			// The relative path and filename for the diagram stereotype icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String DIAGRAMICON = null;
			// The index into the list of icons that we have for Browser display of
			// the stereotype.
			public const int BROWSERICONINDEX = 0;
			// The stereotype itself.
			public static readonly System.String STEREOTYPE = "Use Bean";
			// The tag value names and types to be used in the Rose.
			public static readonly System.String[] TAGVALUEDEFINITIONS = new System.String[]{"beanName", "class", "id", "scope", "type"};
			
			public UseBean()
			{
			}
		}
		/// <summary>
		/// This inner class is essentially a struct holding all the constants
		/// that we use for Virtual Root Information initialization and updates in the
		/// default project file
		/// </summary>
		public class VirtualRoot
		{
			// Subinner class for the LegalPlatForms.
			public class PlatForms
			{
				/// <summary>
				/// These index PLAT_FORMS, so 0 gives "ASP" and 1 gives "JSP". The order must stay
				/// in step with any code that maps these onto the Platform instances.
				/// </summary>
				public const int ASP = 0;
				public const int JSP = 1;
				public static readonly System.String[] PLAT_FORMS = new System.String[]{"ASP", "JSP"};
				
				public PlatForms()
				{
				}
			}
			// The default class name to use in Rose.
			public const System.String DEFAULT_CLASS_NAME = "VirtualRoot";
			// The name of the tagValueSet used in Rose.
			public const System.String TAGVALUESETNAME = "Virtual Directory Tagged Value Set";
			/// <summary>
			/// The indices index TAGVALUEDEFINITIONS, for example VIRTUALDIRECTORYLOCATION 3 gives
			/// "Physical Location".
			/// </summary>
			public const int PLATFORM = 0;
			public const int URLNAME = 1;
			public const int VIRTUALDIRECTORYNAME = 2;
			public const int VIRTUALDIRECTORYLOCATION = 3;
			// The relative path and filename for the diagram browser icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String BROWSERICON = null;
			// The relative path and filename for the diagram stereotype icon,
			// If for some reason it is not loaded in WebModelerPackage.cpp -
			// it must go in every component.
			public const System.String DIAGRAMICON = null;
			// The index into the list of icons that we have for Browser display of
			// the stereotype.
			public const int BROWSERICONINDEX = 0;
			// The stereotype itself.
			public static readonly System.String STEREOTYPE = "Virtual Directory";
			// The tag value names and types to be used in the Rose.
			public static readonly System.String[] TAGVALUEDEFINITIONS = new System.String[]{"Platform", "URL Name", "Virtual Directory Name", "Physical Location"};
			
			// Information used for display within the User Interface.
			public static readonly System.String PLATFORM_DISP;
			public static readonly System.String URLNAME_DISP;
			public static readonly System.String VIRTUALDIRECTORYNAME_DISP;
			public static readonly System.String VIRTUALDIRECTORYLOCATION_DISP;
			
			private static ILocalizationFacade localizationFacade;
			
			static VirtualRoot()
			{
				// The first access to VirtualRoot runs this and needs the factory's localization
				// facade to be ready. The display labels are fixed in the language that is active
				// at that first access.
				localizationFacade = WebModelerFactory.Instance.LocalizationFacade;
				PLATFORM_DISP = localizationFacade.getLocalizedMessage("VIRTUALROOT_PLATFORM");
				URLNAME_DISP = localizationFacade.getLocalizedMessage("VIRTUALROOT_URLNAME");
				VIRTUALDIRECTORYNAME_DISP = localizationFacade.getLocalizedMessage("VIRTUALROOT_VIRTUALDIRECTORYNAME");
				VIRTUALDIRECTORYLOCATION_DISP = localizationFacade.getLocalizedMessage("VIRTUALROOT_VIRTUALDIRECTORYLOCATION");
			}
			
			public VirtualRoot()
			{
			}
		}
	}
}
