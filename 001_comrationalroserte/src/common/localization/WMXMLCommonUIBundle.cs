/*
 * Supplies a fixed table of UI text, layout numbers and message templates that
 * ResourceBundle-based lookups can read by key. The static constructor builds the whole table
 * once, before any instance can exist, and stores it in a shared static field. getContents hands
 * that same array to every caller on every instance. Each row pairs a string key with a value that
 * is either a string or a System.Drawing.Point, so readers must cast by key and convert as needed.
 * Font sizes are stored as text and must be parsed.
 */
namespace com.rational.rose.rte.common.localization {
    using System;
    using System.Resources;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    
    
    /// <summary>
    /// Holds a fixed table of UI text, layout values and message templates, all built once in the
    /// static constructor. The ResourceManager lookups answer from this table (see ResourceBundle).
    /// </summary>
    public class WMXMLCommonUIBundle : ResourceBundle {
        
        /// <summary>
        /// Shared by every instance and set only by the static constructor in this class. C# runs
        /// that constructor before the first instance is created, so any instance sees a fully
        /// built table here. getContents returns this reference itself, not a copy, so a caller
        /// that writes into a row changes what every later lookup sees.
        /// </summary>
        internal static Object[][] contents;
        
        /// <summary>
        /// Returns the complete key/value table as a jagged array in which each inner array has two
        /// slots: key at index 0 and value at index 1. No filtering or per-call work is done, so
        /// repeated calls cost nothing and all return the identical array object.
        /// </summary>
        public override Object[][] getContents() {
            // Reads the static field rather than building anything, which is why the static
            // constructor must have finished first. The C# type initialization rules guarantee
            // that it has.
            return WMXMLCommonUIBundle.contents;
        }
        
        /// <summary>
        /// Runs once per application domain, before the first instance is created or a static
        /// member is used. The table is built into a local variable and published only at the end.
        /// Readers therefore never see a half-filled array.
        /// </summary>
        static WMXMLCommonUIBundle() {
            Object[][] temp = new Object[][] {
                    new Object[] { "BACK_BUTTON_TEXT", "<&Back" }, 
                    new Object[] { "NEXT_BUTTON_TEXT", "&Next>" }, 
                    new Object[] { "FINISH_BUTTON_TEXT", "&Finish" }, 
                    new Object[] { "DIALOGSHEET_HEADER_TITLE_FONT_NAME", "MS Sans Serif" }, 
                    new Object[] { "DIALOGSHEET_HEADER_TITLE_FONT_SIZE", "11" }, 
                    new Object[] { "DIALOGSHEET_AUTO_SCALE_BASE_SIZE", new System.Drawing.Point(5, 13) }, 
                    new Object[] { "DIALOGSHEET_CLIENT_SIZE", new System.Drawing.Point(497, 360) }, 
                    new Object[] { "DIALOGSHEET_UPPER_DIVIDER_SIZE", new System.Drawing.Point(497, 2) }, 
                    new Object[] { "DIALOGSHEET_UPPER_DIVIDER_LOCATION", new System.Drawing.Point(1, 58) }, 
                    new Object[] { "DIALOGSHEET_OK_BUTTON_SIZE", new System.Drawing.Point(75, 23) }, 
                    new Object[] { "DIALOGSHEET_OK_BUTTON_LOCATION", new System.Drawing.Point(215, 326) }, 
                    new Object[] { "DIALOGSHEET_CANCEL_BUTTON_SIZE", new System.Drawing.Point(75, 23) }, 
                    new Object[] { "DIALOGSHEET_CANCEL_BUTTON_LOCATION", new System.Drawing.Point(292, 326) }, 
                    new Object[] { "DIALOGSHEET_DETAIL_BUTTON_SIZE", new System.Drawing.Point(75, 23) }, 
                    new Object[] { "DIALOGSHEET_DETAIL_BUTTON_LOCATION", new System.Drawing.Point(369, 326) }, 
                    new Object[] { "DIALOGSHEET_HEADER_TITLE_SIZE", new System.Drawing.Point(380, 15) }, 
                    new Object[] { "DIALOGSHEET_HEADER_TITLE_LOCATION", new System.Drawing.Point(23, 10) }, 
                    new Object[] { "DIALOGSHEET_HEADER_SUBTITLE_SIZE", new System.Drawing.Point(380, 30) }, 
                    new Object[] { "DIALOGSHEET_HEADER_SUBTITLE_LOCATION", new System.Drawing.Point(44, 26) }, 
                    new Object[] { "DIALOGSHEET_WHITE_FLOOD_SIZE", new System.Drawing.Point(497, 58) }, 
                    new Object[] { "DIALOGSHEET_ICON_PICTUREBOX_SIZE", new System.Drawing.Point(58, 58) }, 
                    new Object[] { "DIALOGSHEET_ICON_PICTUREBOX_LOCATION", new System.Drawing.Point(430, 0) }, 
                    new Object[] { "DIALOGSHEET_INTERIOR_PANEL_SIZE", new System.Drawing.Point(409, 230) }, 
                    new Object[] { "DIALOGSHEET_INTERIOR_PANEL_LOCATION", new System.Drawing.Point(44, 73) }, 
                    new Object[] { "DIALOGSHEET_SHOW_AGAIN_CHECKBOX_SIZE", new System.Drawing.Point(300, 21) }, 
                    new Object[] { "DIALOGSHEET_SHOW_AGAIN_CHECKBOX_LOCATION", new System.Drawing.Point(10, 300) }, 
                    new Object[] { "DIALOGSHEET_SHOW_AGAIN_CHECKBOX_TEXT", "&Do not show this dialog again" }, 
                    new Object[] { "ERRORDIALOG_AUTO_SCALE_BASE_SIZE", new System.Drawing.Point(5, 13) }, 
                    new Object[] { "ERRORDIALOG_CLIENT_SIZE", new System.Drawing.Point(326, 90) }, 
                    new Object[] { "ERRORDIALOG_BUTTON1_SIZE", new System.Drawing.Point(75, 23) }, 
                    new Object[] { "ERRORDIALOG_BUTTON1_LOCATION", new System.Drawing.Point(136, 48) }, 
                    new Object[] { "ERRORDIALOG_LABEL1_SIZE", new System.Drawing.Point(296, 26) }, 
                    new Object[] { "ERRORDIALOG_LABEL1_LOCATION", new System.Drawing.Point(16, 8) }, 
                    new Object[] { "ABSTRACTPROGRESSBARPAGE_LABEL_SIZE", new System.Drawing.Point(407, 13) }, 
                    new Object[] { "ABSTRACTPROGRESSBARPAGE_LABEL_LOCATION", new System.Drawing.Point(1, 0) }, 
                    new Object[] { "ABSTRACTPROGRESSBARPAGE_PROGRESSBAR_SIZE", new System.Drawing.Point(407, 16) }, 
                    new Object[] { "ABSTRACTPROGRESSBARPAGE_PROGRESSBAR_LOCATION", new System.Drawing.Point(1, 17) }, 
                    new Object[] { "ABSTRACTPROGRESSBARPAGE_WARNING_PICTUREBOX_SIZE", new System.Drawing.Point(32, 32) }, 
                    new Object[] { "ABSTRACTPROGRESSBARPAGE_WARNING_PICTUREBOX_LOCATION", new System.Drawing.Point(5, 69) }, 
                    new Object[] { "ABSTRACTPROGRESSBARPAGE_WARNING_SIZE", new System.Drawing.Point(325, 100) }, 
                    new Object[] { "ABSTRACTPROGRESSBARPAGE_WARNING_LOCATION", new System.Drawing.Point(57, 66) }, 
                    new Object[] { "WIZARDSHEET_HEADER_TITLE_FONT_NAME", "MS Sans Serif" }, 
                    new Object[] { "WIZARDSHEET_HEADER_TITLE_FONT_SIZE", "11" }, 
                    new Object[] { "WIZARDSHEET_AUTO_SCALE_BASE_SIZE", new System.Drawing.Point(5, 13) }, 
                    new Object[] { "WIZARDSHEET_CLIENT_SIZE", new System.Drawing.Point(497, 360) }, 
                    new Object[] { "WIZARDSHEET_UPPER_DIVIDER_SIZE", new System.Drawing.Point(497, 2) }, 
                    new Object[] { "WIZARDSHEET_UPPER_DIVIDER_LOCATION", new System.Drawing.Point(1, 58) }, 
                    new Object[] { "WIZARDSHEET_LOWER_DIVIDER_SIZE", new System.Drawing.Point(497, 2) }, 
                    new Object[] { "WIZARDSHEET_LOWER_DIVIDER_LOCATION", new System.Drawing.Point(1, 313) }, 
                    new Object[] { "WIZARDSHEET_BACK_BUTTON_SIZE", new System.Drawing.Point(75, 23) }, 
                    new Object[] { "WIZARDSHEET_BACK_BUTTON_LOCATION", new System.Drawing.Point(250, 326) }, 
                    new Object[] { "WIZARDSHEET_NEXT_BUTTON_SIZE", new System.Drawing.Point(75, 23) }, 
                    new Object[] { "WIZARDSHEET_NEXT_BUTTON_LOCATION", new System.Drawing.Point(325, 326) }, 
                    new Object[] { "WIZARDSHEET_CANCEL_BUTTON_SIZE", new System.Drawing.Point(75, 23) }, 
                    new Object[] { "WIZARDSHEET_CANCEL_BUTTON_LOCATION", new System.Drawing.Point(411, 326) }, 
                    new Object[] { "WIZARDSHEET_FINISH_BUTTON_SIZE", new System.Drawing.Point(75, 23) }, 
                    new Object[] { "WIZARDSHEET_FINISH_BUTTON_LOCATION", new System.Drawing.Point(325, 326) }, 
                    new Object[] { "WIZARDSHEET_HEADER_TITLE_SIZE", new System.Drawing.Point(380, 15) }, 
                    new Object[] { "WIZARDSHEET_HEADER_TITLE_LOCATION", new System.Drawing.Point(23, 10) }, 
                    new Object[] { "WIZARDSHEET_HEADER_SUBTITLE_SIZE", new System.Drawing.Point(380, 30) }, 
                    new Object[] { "WIZARDSHEET_HEADER_SUBTITLE_LOCATION", new System.Drawing.Point(44, 26) }, 
                    new Object[] { "WIZARDSHEET_WHITE_FLOOD_SIZE", new System.Drawing.Point(497, 58) }, 
                    new Object[] { "WIZARDSHEET_ICON_PICTUREBOX_SIZE", new System.Drawing.Point(58, 58) }, 
                    new Object[] { "WIZARDSHEET_ICON_PICTUREBOX_LOCATION", new System.Drawing.Point(430, 0) }, 
                    new Object[] { "WIZARDSHEET_ICON_IN_WATERMARK_PICTUREBOX_SIZE", new System.Drawing.Point(65, 65) }, 
                    new Object[] { "WIZARDSHEET_ICON_IN_WATERMARK_PICTUREBOX_LOCATION", new System.Drawing.Point(80, 20) }, 
                    new Object[] { "WIZARDSHEET_WATERMARK_PICTUREBOX_SIZE", new System.Drawing.Point(164, 313) }, 
                    new Object[] { "WIZARDSHEET_WATERMARK_PICTUREBOX_LOCATION", new System.Drawing.Point(0, 0) }, 
                    new Object[] { "WIZARDSHEET_WELCOME_COMPLETION_PANEL_SIZE", new System.Drawing.Point(333, 313) }, 
                    new Object[] { "WIZARDSHEET_WELCOME_COMPLETION_PANEL_LOCATION", new System.Drawing.Point(164, 0) }, 
                    new Object[] { "WIZARDSHEET_INTERIOR_PANEL_SIZE", new System.Drawing.Point(409, 230) }, 
                    new Object[] { "WIZARDSHEET_INTERIOR_PANEL_LOCATION", new System.Drawing.Point(44, 73) }, 
                    new Object[] { "DOCUMENTCOMPARE_IDENTIFY_NAME", "Line {0} :({1})" }, 
                    new Object[] { "DOCUMENTCOMPARE_IDENTIFY_NAME_AND", " and " }, 
                    new Object[] { "DOCUMENTCOMPARE_ATTRIBUTE_NODE", "Attribute" }, 
                    new Object[] { "DOCUMENTCOMPARE_CDATA_SECTION_NODE", "CDATA Section" }, 
                    new Object[] { "DOCUMENTCOMPARE_COMMENT_NODE", "Comment" }, 
                    new Object[] { "DOCUMENTCOMPARE_DOCUMENT_FRAGMENT_NODE", "Document Fragment" }, 
                    new Object[] { "DOCUMENTCOMPARE_DOCUMENT_NODE", "Document" }, 
                    new Object[] { "DOCUMENTCOMPARE_DOCUMENT_TYPE_NODE", "Document Type" }, 
                    new Object[] { "DOCUMENTCOMPARE_ELEMENT_NODE", "Element" }, 
                    new Object[] { "DOCUMENTCOMPARE_ENTITY_NODE", "Entity" }, 
                    new Object[] { "DOCUMENTCOMPARE_ENTITY_REFERENCE_NODE", "Entity Reference" }, 
                    new Object[] { "DOCUMENTCOMPARE_NOTATION_NODE", "Notation" }, 
                    new Object[] { "DOCUMENTCOMPARE_PROCESSING_INSTRUCTION_NODE", "Processing Instruction" }, 
                    new Object[] { "DOCUMENTCOMPARE_TEXT_NODE", "Text" }, 
                    new Object[] { "DOCUMENTCOMPARE_UNKNOWN_NODE", "Unknown" }, 
                    new Object[] { "DOCUMENTCOMPARE_MISMATCH_START", "-------Potential reason for previous mismatch-------START " }, 
                    new Object[] { "DOCUMENTCOMPARE_MISMATCH_END", "-------Potential reason for previous mismatch-------END " }, 
                    new Object[] { "LOGWRITER_H_SEPARATOR", "===============================================================" }, 
                    new Object[] { "LOGWRITER_COMPARE_FILES_TITLE", "Comparison of files {0} and {1}" }, 
                    new Object[] { "LOGWRITER_MISMATCH_ROOT_ELEMENT", "Root elements {0} in {1} and {2} in {3} are not the same." }, 
                    new Object[] { "LOGWRITER_ELEMENT_TAG_DIFFERENT", "Element {0} in {1} is not the same as element {2} in file {3}" }, 
                    new Object[] { "LOGWRITER_MISSING_TOKEN_ATTRIBUTE", "\"{0}\" is missing from {1} in element {2} in file {3} but exists in file {4} in element {5}" }, 
                    new Object[] { "LOGWRITER_EXTRA_TOKEN_ATTRIBUTE", "Extra token \"{0}\" was found under attribute {1} in element {2} in file {3} which does not exist in element {4} in file {5}" }, 
                    new Object[] { "LOGWRITER_MISMATCH_ATTRIBUTE_VALUE", "An attribute \"{0}\" of element {1} in file {2} has a value of \"{3}\" but the same attribute in file {4} in element {5} has a value of \"{6}\"" }, 
                    new Object[] { "LOGWRITER_MISSING_ATTRIBUTE", "An attribute \"{0}\" is missing from element {1} in file {2} but exists in {3} in file {4}" }, 
                    new Object[] { "LOGWRITER_MISSING_ATTRIBUTE_FROM_TARGET", "An attribute \"{0}\" is missing from element {1} in file {2} but exists in {3} in file {4}" }, 
                    new Object[] { "LOGWRITER_EXTRA_ATTRIBUTE", "An extra attribute \"{0}\" was found in element {1} in file {2} which was not found in {3} in file {4}" }, 
                    new Object[] { "LOGWRITER_MISMATCH_OF_TEXT", "In file {0} the element {1} contains the text: {2}. But the corresponding element {3} in file {4} contains the text: {5}" }, 
                    new Object[] { "LOGWRITER_MISSING_ELEMENT", "Element {0} that exists in file {1} was not found under {2} in file {3}" }, 
                    new Object[] { "LOGWRITER_MISSING_TEXT", "In file {0} the element {1} contains text: {2} which was not found in element {3} in file {4}" }, 
                    new Object[] { "LOGWRITER_EXTRA_ELEMENT", "An extra element {0} was found in file {1} which does not exist in {2} in file {3}" }, 
                    new Object[] { "LOGWRITER_EXTRA_TEXT", "Element {0} in file {1} contains text: {2} which does not exist in {3} in file {4}" }, 
                    new Object[] { "LOGWRITER_IGNORE_NODE", "Ignoring node of type {0} named {1} in file {2}" }, 
                    new Object[] { "LOGWRITER_END_COMPARE1", "There were a total of {0} comparisons." }, 
                    new Object[] { "LOGWRITER_END_COMPARE2", "{0} comparisons had errors." }, 
                    new Object[] { "LOGWRITER_END_COMPARE3", "There are a total of {0} errors." }, 
                    new Object[] { "LOGWRITER_WARNING_EXCEPTION", "Warning: {0} exceptions occured!" }, 
                    new Object[] { "LOGWRITER_ERRORS_FOUND", "{0} errors were found in this comparison." }, 
                    new Object[] { "LOGWRITER_EXCEPTION", "Exception occured! " }, 
                    new Object[] { "DUBLINFACADE_LOGICALVIEW", "Logical View" }, 
                    new Object[] { "DUBLINFACADE_COMPONENTVIEW", "Component View" }};
            // Assigning only after the array literal is fully evaluated means that if any row
            // threw during construction, contents would stay unset. The type would then fail to
            // initialize instead of exposing a partial table.
            contents = temp;
        }
    }
}
