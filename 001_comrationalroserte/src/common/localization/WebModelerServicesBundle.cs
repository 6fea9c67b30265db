/*
 * Gives each services message a key string and pairs every key with an English message template in
 * the static contents table, which getContents returns. LocalizationManager reads this table
 * directly when it starts, adding each key to a list shared with the other three default bundles
 * and showing a message box for any key it has already seen. Lookups match on the string value of
 * a constant, not on the constant's name. Templates hold numbered placeholders such as {0} and
 * {1}; nothing in this class fills them.
 */
using System;
using System.Resources;

namespace com.rational.rose.rte.common.localization
{
	/// <summary>
	/// This class defines the string keys that correspond to the given services messages
	/// </summary>
	public class WebModelerServicesBundle : ResourceBundle
	{

		/// <summary>
		/// the keys that corrspond to the error messages in the services
		/// </summary>
		public const String CONTROL_CENTER_UNHANDLED_EXCEPTION = "CONTROL_CENTER_UNHANDLED";
		
		/// <summary>
		/// The stored key is "PARSER_GENERAL_ERROR", so a lookup of the constant's name as a string
		/// finds nothing. The same holds for the control-center and metamodel-constructing keys,
		/// whose values differ from their names.
		/// </summary>
		public const String PARSER_UNEXPECTED_ERROR = "PARSER_GENERAL_ERROR";
		/// <summary>
		/// The template's placeholders run token, line, file, so arguments must come in that order.
		/// </summary>
		public const String PARSER_END_OF_FILE = "PARSER_END_OF_FILE";
		public const String PARSER_COULDNT_READ_IN_FILE = "PARSER_COULDNT_READ_IN_FILE";
		/// <summary>
		/// These three keys share one message text. Only the keys must be distinct, since the
		/// duplicate check looks at keys alone.
		/// </summary>
		public const String PARSER_MALFORMED_TOKEN = "PARSER_MALFORMED_TOKEN";
		public const String PARSER_INVALID_TOKENDATA = "PARSER_INVALID_TOKENDATA";
		public const String PARSER_TOKENTREE_CONSTRUCTION = "PARSER_TOKENTREE_CONSTRUCTION";
		public const String PARSER_NO_VALID_FILES = "PARSER_NO_VALID_FILES";
		public const String PARSER_NOW_PARSING_FILE = "PARSER_NOW_PARSING_FILE";
		public const String PARSER_SUCCESSFULLY_PARSED_FILE = "PARSER_SUCCESSFULLY_PARSED_FILE";
		public const String PARSER_SKIPPED_SET = "PARSER_SKIPPED_SET";
		public const String PARSER_SKIPPED_RESPONSE = "PARSER_SKIPPED_RESPONSE";
		/// <summary>
		/// Its template takes just the file name, as {0}.
		/// </summary>
		public const String PARSER_TOO_MANY_ERRORS = "PARSER_TOO_MANY_ERRORS";
		public const String PARSER_SERVER_SIDE_ERRORS = "PARSER_SERVER_SIDE_ERRORS";
		
		/// <summary>
		/// This is the key the LocalizationManager test entry point looks up. It resolves because
		/// the value matches this constant's name.
		/// </summary>
		public const String METAMODEL_UNEXPECTED_ERROR = "METAMODEL_UNEXPECTED_ERROR";
		public const String METAMODEL_CONTRUCTING_WITH_FILE = "METAMODEL_CONSTRUCTING_WITH_FILE";

		/// <summary>
		/// Its message has no placeholder, so it is shown exactly as written.
		/// </summary>
		public const String SELECTED_ITEMS_NO_VALID_ITEMS = "SELECTED_ITEMS_NO_VALID_ITEMS";
		public const String RTE_IGNORING_BECAUSE_FILENAME_NOT_SET = "RTE_IGNORING_BECAUSE_FILENAME_NOT_SET";

		/// <summary>
		/// {0} takes the Rose class name. In the next key, {0} takes a relative path instead.
		/// </summary>
		public const String RTE_WRITING_FILENAME_TO_ROSE = "RTE_WRITING_FILENAME_TO_ROSE";
		public const String RTE_WRITING_RELATIVE_PATH_TO_ROSE = "RTE_WRITING_RELATIVE_PATH_TO_ROSE";
		
		/// <summary>
		/// Each of these four templates takes one name as {0}. The form message names the client
		/// page that holds the form.
		/// </summary>
		public const String MODELWRITER_BUILDSERVERPAGE = "MODELWRITER_BUILDSERVERPAGE";
		public const String MODELWRITER_BUILDCLIENTPAGE = "MODELWRITER_BUILDCLIENTPAGE";
		public const String MODELWRITER_BUILDVIRTUALROOT = "MODELWRITER_BUILDVIRTUALROOT";
		public const String MODELWRITER_BUILDFORM = "MODELWRITER_BUILDFORM";

		/// <summary>
		/// Its template has no placeholder. The skipping message takes the file name that had
		/// parser errors.
		/// </summary>
		public const String MODELWRITER_WRITING_TO_ROSE = "MODELWRITER_WRITING_TO_ROSE";
		public const String MODELWRITER_SKIPPING_FILE = "MODELWRITER_SKIPPING_FILE";
		
		/// <summary>
		/// The updating and no-changes keys come in parallel sets for server page, client page and
		/// form. Each takes the item's name as {0}.
		/// </summary>
		public const String MODELWRITER_UPDATING_SERVER_PAGE = "MODELWRITER_UPDATING_SERVER_PAGE";
		public const String MODELWRITER_UPDATING_CLIENT_PAGE = "MODELWRITER_UPDATING_CLIENT_PAGE";
		public const String MODELWRITER_UPDATING_FORM = "MODELWRITER_UPDATING_FORM";
		
		public const String MODELWRITER_NOCHANGES_SERVER_PAGE = "MODELWRITER_NOCHANGES_SERVER_PAGE";
		public const String MODELWRITER_NOCHANGES_CLIENT_PAGE = "MODELWRITER_NOCHANGES_CLIENT_PAGE";
		public const String MODELWRITER_NOCHANGES_FORM = "MODELWRITER_NOCHANGES_FORM";
		/// <summary>
		/// {0} carries the error text, which is placed before the closing period.
		/// </summary>
		public const String MODELWRITER_UNEXPECTED_ERROR = "MODELWRITER_UNEXPECTED_ERROR";
		/// <summary>
		/// The whole template is "{0} complete.", so the caller supplies the full subject of the
		/// sentence.
		/// </summary>
		public const String MODELWRITER_COMPLETE = "MODELWRITER_COMPLETE";
		
		public const String CONSTRUCTING_METAMODEL_FROM_ROSE = "CONSTRUCTING_METAMODEL_FROM_ROSE";
		public const String CODEWRITER_UPDATE_FILE_SUCCESS = "CODEWRITER_UPDATE_FILE_SUCCESS";
		public const String CODEWRITER_UPDATE_FILE_ERROR = "CODEWRITER_UPDATE_FILE_ERROR";
		public const String CODEWRITER_UPDATE_FILE_NOCHANGE = "CODEWRITER_UPDATE_FILE_NOCHANGE";
		public const String CODEWRITER_SKIPPING_FILE = "CODEWRITER_SKIPPING_FILE";
		/// <summary>
		/// This template ends in a colon and a space and has no placeholder, so any text after it
		/// must be joined on by the caller.
		/// </summary>
		public const String CODEWRITER_WRITING_TO_CODE = "CODEWRITER_WRITING_TO_CODE";
		/// <summary>
		/// {0} takes the file whose form elements could not be matched.
		/// </summary>
		public const String CODEWRITER_AMBIGUOUS_FORM = "CODEWRITER_AMBIGUOUS_FORM";
		
		/* For the separate reporting service */
		public const String REPORTING_ERROR = "REPORTING_ERROR";
		/// <summary>
		/// These reporting keys map to bare labels with no placeholders.
		/// </summary>
		public const String REPORTING_WARNING = "REPORTING_WARNING";
		public const String REPORTING_STATUS = "REPORTING_STATUS";
		public const String REPORTING_CRASH = "REPORTING_CRASH";
		public const String REPORTING_DEBUG = "REPORTING_DEBUG";
		
		/// <summary>
		/// Every constant above appears in exactly one row here, in the form {key, template}. The
		/// row order does not matter, because the duplicate check and the key lookup go by key.
		/// WebModelerServicesBundle_fr hides this field with its own smaller table. A key added
		/// here must not already exist in WebModelerUIBundle, WMXMLCommonUIBundle or XmlUIBundle,
		/// or a message box reports it when LocalizationManager starts.
		/// </summary>
		internal static System.Object[][] contents = 
				{
						new System.Object[] {CONTROL_CENTER_UNHANDLED_EXCEPTION, "There was an unexpected error in the Web Modeler application. {0}"},
						
				/* Parser */
						new System.Object[] {PARSER_UNEXPECTED_ERROR, "Parser encountered an unexpected error {0} in file {1}."},
						new System.Object[] {PARSER_END_OF_FILE, "Parser reached the end of file parsing {0} token on line {1} in file {2}."},
						new System.Object[] {PARSER_COULDNT_READ_IN_FILE, "Parser couldn't read in file: {0}.  Skipping."},
						new System.Object[] {PARSER_MALFORMED_TOKEN,"Parser encountered a problem parsing {0} token on line {1} in file {2}."},
						new System.Object[] {PARSER_INVALID_TOKENDATA, "Parser encountered a problem parsing {0} token on line {1} in file {2}."},
						new System.Object[] {PARSER_TOKENTREE_CONSTRUCTION, "Parser encountered a problem parsing {0} token on line {1} in file {2}."},
						new System.Object[] {PARSER_NO_VALID_FILES, "There were no valid files to parse."},
						new System.Object[] {PARSER_NOW_PARSING_FILE, "Parsing {0}."},					
						new System.Object[] {PARSER_SUCCESSFULLY_PARSED_FILE, "Parser successfully parsed file {0}."},
						new System.Object[] {PARSER_SKIPPED_SET, "Parser skipped set on line {0} of file {1}."},
						new System.Object[] {PARSER_SKIPPED_RESPONSE, "Parser skipped response on line {0} of file {1}."},
						new System.Object[] {PARSER_TOO_MANY_ERRORS, "The parser encountered too many errors.  File {0} skipped."},
						new System.Object[] {PARSER_SERVER_SIDE_ERRORS, "Parser encountered errors parsing server script. File {0} skipped."},
				/* ModelReverseEngineering */
						new System.Object[] {SELECTED_ITEMS_NO_VALID_ITEMS, "All of the items selected either did not belong to a virtual directory or were not assigned a physical location."},
				/* MetaModel */
						new System.Object[] {METAMODEL_CONTRUCTING_WITH_FILE, "Constructing metamodel from {0}."},
						new System.Object[] {METAMODEL_UNEXPECTED_ERROR, "There was an unexpected error in the metamodel: {0}"},
						
						new System.Object[] {MODELWRITER_SKIPPING_FILE, "Not updating Rose because the parser detected errors in file {0}."},
						
						new System.Object[] {RTE_WRITING_FILENAME_TO_ROSE, "Writing the file name to Rose class {0} as a tag value."},
						new System.Object[] {RTE_WRITING_RELATIVE_PATH_TO_ROSE, "Writing relative path {0} to Rose as a tag value."},
				/* ModelWriter */
						new System.Object[] {MODELWRITER_BUILDSERVERPAGE, "Writing to Rose - Server Page {0}."},
						new System.Object[] {MODELWRITER_BUILDCLIENTPAGE, "Writing to Rose - Client Page {0}."},
						new System.Object[] {MODELWRITER_BUILDVIRTUALROOT, "Writing to Rose - Virtual Directory {0}."},
						new System.Object[] {MODELWRITER_BUILDFORM, "Writing to Rose - Form for Client Page {0}."},

						new System.Object[] {MODELWRITER_WRITING_TO_ROSE, "Writing to Rose"},

						new System.Object[] {MODELWRITER_NOCHANGES_SERVER_PAGE, "No changes to server page {0} in model."},
						new System.Object[] {MODELWRITER_NOCHANGES_CLIENT_PAGE, "No changes to client page {0} in model."},
						new System.Object[] {MODELWRITER_NOCHANGES_FORM, "No changes to form {0} in model."},
						new System.Object[] {MODELWRITER_UPDATING_SERVER_PAGE, "Updating server page {0} in model."},
						new System.Object[] {MODELWRITER_UPDATING_CLIENT_PAGE, "Updating client page {0} in model."},
						new System.Object[] {MODELWRITER_UPDATING_FORM, "Updating form {0} in model."},
						new System.Object[] {MODELWRITER_UNEXPECTED_ERROR, "The following error occured while writing to the model: {0}."},
						new System.Object[] {MODELWRITER_COMPLETE, "{0} complete."},
						
						new System.Object[] {CONSTRUCTING_METAMODEL_FROM_ROSE, "Constructing MetaModel from Rose {0}."},
						
						new System.Object[] {CODEWRITER_UPDATE_FILE_SUCCESS, "File {0} updated successfully."},
						new System.Object[] {CODEWRITER_UPDATE_FILE_ERROR, "Could not write to file {0}."},
						new System.Object[] {CODEWRITER_UPDATE_FILE_NOCHANGE, "No changes to file {0}."},
						new System.Object[] {CODEWRITER_WRITING_TO_CODE, "Writing to code: "},
						new System.Object[] {CODEWRITER_AMBIGUOUS_FORM, "Could not unambiguously synchronize form elements in file: {0}."},
						new System.Object[] {CODEWRITER_SKIPPING_FILE, "Not updating code because the parser detected errors in file {0}."},
						
						new System.Object[] {RTE_IGNORING_BECAUSE_FILENAME_NOT_SET, "The class {0} will not be reverse engineered because no file name has been set."},
						
						new System.Object[] {REPORTING_ERROR, "Error"},
						new System.Object[] {REPORTING_WARNING, "Warning"},
						new System.Object[] {REPORTING_STATUS, "Status"},
						new System.Object[] {REPORTING_CRASH, "Crash"},
						new System.Object[] {REPORTING_DEBUG, "Debug"},				
						
				};


		/// <summary>
		/// Returns the key/value pairs of this bundle.
		/// </summary>
		/// <returns></returns>
		public override System.Object[][] getContents()
		{
			// Returns the shared static array itself, so changes made to it are seen by every
			// caller. Derived bundles override this method to return their own table, while
			// LocalizationManager reads this class's field directly.
			return contents;
		}	
	}
}
