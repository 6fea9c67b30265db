/*
 * Holds the localized texts of an XML comparison log as static read-only strings, read once from a
 * LocalizationManager that this class creates for itself. DocumentCompare names each XML node kind
 * and marks where a mismatch starts and ends. LogWriter holds the headings and messages of the
 * comparison report. Keys are the nested class name in capitals plus the field name: for example,
 * LogWriter.EXTRA_TEXT reads "LOGWRITER_EXTRA_TEXT", while the outer OK_BUTTON_TEXT uses its bare
 * key.
 */
using com.rational.rose.rte.common.localization;

namespace com.rational.rose.rte.common.constants
{
	public class LogProperties
	{
		/// <summary>
		/// Its own localization manager: the XmlDiff tool, the only user of these texts, runs
		/// without any factory.
		/// </summary>
		private static ILocalizationFacade localizationFacade = new LocalizationManager();

		/// <summary>
		/// Uses the same key as CommonDialogProperties.OK_BUTTON_TEXT, but is looked up through
		/// this class's own manager instance, apart from the factory.
		/// </summary>
		public static readonly string OK_BUTTON_TEXT			=	localizationFacade.getLocalizedMessage("OK_BUTTON_TEXT");

		/// <summary>
		/// With no explicit static constructor, unlike the dialog property classes, the runtime may
		/// run these initializers at any time before the first field access rather than exactly at
		/// it.
		/// </summary>
		public class DocumentCompare
		{
			public static readonly string IDENTIFY_NAME				=	localizationFacade.getLocalizedMessage("DOCUMENTCOMPARE_IDENTIFY_NAME");
			public static readonly string IDENTIFY_NAME_AND			=	localizationFacade.getLocalizedMessage("DOCUMENTCOMPARE_IDENTIFY_NAME_AND");
			/// <summary>
			/// One text for each XML DOM node type, from attribute to text, with UNKNOWN_NODE for a
			/// kind that none of them names.
			/// </summary>
			public static readonly string ATTRIBUTE_NODE			=	localizationFacade.getLocalizedMessage("DOCUMENTCOMPARE_ATTRIBUTE_NODE");
			public static readonly string CDATA_SECTION_NODE		=	localizationFacade.getLocalizedMessage("DOCUMENTCOMPARE_CDATA_SECTION_NODE");
			public static readonly string COMMENT_NODE				=	localizationFacade.getLocalizedMessage("DOCUMENTCOMPARE_COMMENT_NODE");
			public static readonly string DOCUMENT_FRAGMENT_NODE	=	localizationFacade.getLocalizedMessage("DOCUMENTCOMPARE_DOCUMENT_FRAGMENT_NODE");
			public static readonly string DOCUMENT_NODE				=	localizationFacade.getLocalizedMessage("DOCUMENTCOMPARE_DOCUMENT_NODE");
			public static readonly string DOCUMENT_TYPE_NODE		=	localizationFacade.getLocalizedMessage("DOCUMENTCOMPARE_DOCUMENT_TYPE_NODE");
			public static readonly string ELEMENT_NODE				=	localizationFacade.getLocalizedMessage("DOCUMENTCOMPARE_ELEMENT_NODE");
			public static readonly string ENTITY_NODE				=	localizationFacade.getLocalizedMessage("DOCUMENTCOMPARE_ENTITY_NODE");
			public static readonly string ENTITY_REFERENCE_NODE		=	localizationFacade.getLocalizedMessage("DOCUMENTCOMPARE_ENTITY_REFERENCE_NODE");
			public static readonly string NOTATION_NODE				=	localizationFacade.getLocalizedMessage("DOCUMENTCOMPARE_NOTATION_NODE");
			public static readonly string PROCESSING_INSTRUCTION_NODE	=	localizationFacade.getLocalizedMessage("DOCUMENTCOMPARE_PROCESSING_INSTRUCTION_NODE");
			public static readonly string TEXT_NODE					=	localizationFacade.getLocalizedMessage("DOCUMENTCOMPARE_TEXT_NODE");
			public static readonly string UNKNOWN_NODE				=	localizationFacade.getLocalizedMessage("DOCUMENTCOMPARE_UNKNOWN_NODE");
			public static readonly string MISMATCH_START			=	localizationFacade.getLocalizedMessage("DOCUMENTCOMPARE_MISMATCH_START");
			public static readonly string MISMATCH_END				=	localizationFacade.getLocalizedMessage("DOCUMENTCOMPARE_MISMATCH_END");
		}

		/// <summary>
		/// Report messages: separator and title, mismatches in the root element, tag, attributes
		/// and text, missing or extra elements, attributes and text, ignored nodes, the error
		/// count, the closing lines, and exception reports.
		/// </summary>
		public class LogWriter
		{
			public static readonly string H_SEPARATOR						=	localizationFacade.getLocalizedMessage("LOGWRITER_H_SEPARATOR");
			public static readonly string COMPARE_FILES_TITLE				=	localizationFacade.getLocalizedMessage("LOGWRITER_COMPARE_FILES_TITLE");
			public static readonly string MISMATCH_ROOT_ELEMENT				=	localizationFacade.getLocalizedMessage("LOGWRITER_MISMATCH_ROOT_ELEMENT");
			public static readonly string ELEMENT_TAG_DIFFERENT				=	localizationFacade.getLocalizedMessage("LOGWRITER_ELEMENT_TAG_DIFFERENT");
			public static readonly string MISSING_TOKEN_ATTRIBUTE			=	localizationFacade.getLocalizedMessage("LOGWRITER_MISSING_TOKEN_ATTRIBUTE");
			public static readonly string EXTRA_TOKEN_ATTRIBUTE				=	localizationFacade.getLocalizedMessage("LOGWRITER_EXTRA_TOKEN_ATTRIBUTE");
			public static readonly string MISMATCH_ATTRIBUTE_VALUE			=	localizationFacade.getLocalizedMessage("LOGWRITER_MISMATCH_ATTRIBUTE_VALUE");
			public static readonly string MISSING_ATTRIBUTE					=	localizationFacade.getLocalizedMessage("LOGWRITER_MISSING_ATTRIBUTE");
			public static readonly string MISSING_ATTRIBUTE_FROM_TARGET		=	localizationFacade.getLocalizedMessage("LOGWRITER_MISSING_ATTRIBUTE_FROM_TARGET");
			public static readonly string EXTRA_ATTRIBUTE					=	localizationFacade.getLocalizedMessage("LOGWRITER_EXTRA_ATTRIBUTE");
			public static readonly string MISMATCH_OF_TEXT					=	localizationFacade.getLocalizedMessage("LOGWRITER_MISMATCH_OF_TEXT");
			public static readonly string MISSING_ELEMENT					=	localizationFacade.getLocalizedMessage("LOGWRITER_MISSING_ELEMENT");
			public static readonly string MISSING_TEXT						=	localizationFacade.getLocalizedMessage("LOGWRITER_MISSING_TEXT");
			public static readonly string EXTRA_ELEMENT						=	localizationFacade.getLocalizedMessage("LOGWRITER_EXTRA_ELEMENT");
			public static readonly string EXTRA_TEXT						=	localizationFacade.getLocalizedMessage("LOGWRITER_EXTRA_TEXT");
			public static readonly string IGNORE_NODE						=	localizationFacade.getLocalizedMessage("LOGWRITER_IGNORE_NODE");
			public static readonly string ERRORS_FOUND						=	localizationFacade.getLocalizedMessage("LOGWRITER_ERRORS_FOUND");
			/// <summary>
			/// The closing of a comparison is split over three keys, END_COMPARE1 to END_COMPARE3,
			/// each read on its own.
			/// </summary>
			public static readonly string END_COMPARE1						=	localizationFacade.getLocalizedMessage("LOGWRITER_END_COMPARE1");
			public static readonly string END_COMPARE2						=	localizationFacade.getLocalizedMessage("LOGWRITER_END_COMPARE2");
			public static readonly string END_COMPARE3						=	localizationFacade.getLocalizedMessage("LOGWRITER_END_COMPARE3");
			/// <summary>
			/// Exception texts are read here when the type initializes. A lookup that throws makes
			/// the whole LogWriter class unusable, because the runtime wraps the error in a
			/// TypeInitializationException.
			/// </summary>
			public static readonly string WARNING_EXCEPTION					=	localizationFacade.getLocalizedMessage("LOGWRITER_WARNING_EXCEPTION");
			public static readonly string EXCEPTION							=	localizationFacade.getLocalizedMessage("LOGWRITER_EXCEPTION");
		}
	}
}
