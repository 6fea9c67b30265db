using System;
using System.Xml;
using System.IO;

namespace com.rational.rose.rte.common.xmlDiff.input
{
    /**
    Quick and dirty DOM parser for the input file.
    Presumably relatively valid. I know at least we
    have the same fundamental assumptions about
    a valid XML file... Which means an XML file
    doesn't have more than one of anything!
    There is more to validation, but this is
    good enough for an order n parser.
    */
    public class InputInfoParser
    {
        private System.String AbsolutePath1
        {
            get
            {
                // getOneChildElement throws BadInputFileException when FileInfo is missing or
                // repeated.
                XmlElement fileInfo = getOneChildElement(rootElement, IInputInfoTags.FILE_INFO_TAG);
                XmlElement pathPair = getOneChildElement(fileInfo, IInputInfoTags.ABSOLUTE_PATH_PAIR_TAG);
                XmlElement path = getOneChildElement(pathPair, IInputInfoTags.ABSOLUTE_PATH1_TAG);
                return getText(path);
            }

        }


        private System.String AbsolutePath2
        {
            get
            {
                XmlElement fileInfo = getOneChildElement(rootElement, IInputInfoTags.FILE_INFO_TAG);
                XmlElement pathPair = getOneChildElement(fileInfo, IInputInfoTags.ABSOLUTE_PATH_PAIR_TAG);
                XmlElement path = getOneChildElement(pathPair, IInputInfoTags.ABSOLUTE_PATH2_TAG);
                return getText(path);
            }

        }


        private System.String[] IdArray
        {
            get
            {
                // IDList is searched for at any depth below the root, not just under DiffSettings.
                XmlElement ids = getOneChildElement(rootElement, IInputInfoTags.IDS_TAG);
                // GetElementsByTagName matches every ID descendant in document order; no ID
                // elements give an empty array.
                XmlNodeList idElements = ids.GetElementsByTagName(IInputInfoTags.ID_TAG);
                System.String[] retVal = new System.String[idElements.Count];
                for (int i = 0; i < idElements.Count; i++)
                {
                    retVal[i] = getText((XmlElement) idElements.Item(i));
                }
                return retVal;
            }

        }

        private System.String Delimiter
        {
            get
            {
                XmlElement diffSettings = getOneChildElement(rootElement, IInputInfoTags.DIFF_SETTINGS_TAG);
                XmlElement delimiter = getOneChildElement(diffSettings, IInputInfoTags.DELIMITER_TAG);
                // Only the delimiter is trimmed; paths, IDs and file names are kept exactly as
                // written.
                return (getText(delimiter).Trim());
            }

        }

        private bool UseChildComparison
        {
            get
            {
                XmlElement whenComparingElement = getOneChildElement(rootElement, IInputInfoTags.WHEN_COMPARING_ELEMENT_TAG);
                XmlElement useChildComparison = getOneChildElement(whenComparingElement, IInputInfoTags.USE_CHILD_COMPARISON_TAG);
                // Any text other than "true" in any case, including an empty element, reads as
                // false.
                return getText(useChildComparison).ToUpper().Equals(("true".ToUpper()));
            }

        }

        private bool ReportChildMismatch
        {
            get
            {
                XmlElement whenComparingElement = getOneChildElement(rootElement, IInputInfoTags.WHEN_COMPARING_ELEMENT_TAG);
                XmlElement reportChildMismatch = getOneChildElement(whenComparingElement, IInputInfoTags.REPORT_CHILD_MISMATCH_TAG);
                return getText(reportChildMismatch).ToUpper().Equals(("true".ToUpper()));
            }

        }

        //Our element to delimit instances of one level
        private XmlElement rootElement;

        private XmlDocument document;

        public InputInfoParser(System.String inputFilename)
        {
            try
            {
                document = new XmlDocument();
                // With no resolver, no external DTD or entity is fetched while loading.
                document.XmlResolver = null;
                document.Load(inputFilename); // Parse the input doc.
                rootElement = document.DocumentElement; // Get the root element.
            }
            catch (System.Xml.XmlException e)
            {
                // A malformed or unreadable input file ends the process with exit code -1 rather
                // than throwing to the caller.
                SupportClass.WriteStackTrace(e, Console.Error); // Exception during DOM construction
                Environment.Exit(- 1);
            }
            catch (System.IO.IOException e)
            {
                SupportClass.WriteStackTrace(e, Console.Error); // Exception while reading the input file
                Environment.Exit(- 1);
            }
        }

        /**
        Parse the XML file using a DOM parser into an
        InputInfo object, encapsulating all of the input file's
        relevant XML.

        @return The input info, which we will read in each file
                and produce an output from.
        */
        public virtual InputInfo parse()
        {

            // Each property runs its own lookup, so a missing or repeated tag throws
            // BadInputFileException from here.
            System.String absolutePath1 = AbsolutePath1;
            System.String absolutePath2 = AbsolutePath2;
            System.String[] idNames = IdArray;
            System.String delimiter = Delimiter;
            bool useChildComparison = UseChildComparison;
            bool reportChildMismatch = ReportChildMismatch;

            InputInfo inputInfo = new InputInfo(absolutePath1, absolutePath2, idNames, delimiter, useChildComparison, reportChildMismatch);

            addAllFilePairs(inputInfo);

            return inputInfo;
        }

        /**
        Parse the input file again somewhat and create the
        internal structures to run the diff operation.

        @param inputInfo The structure we are populating with runtime info.
        */

        private void addAllFilePairs(InputInfo inputInfo)
        {
            XmlElement fileInfo = getOneChildElement(rootElement, IInputInfoTags.FILE_INFO_TAG);
            XmlElement filePairs = getOneChildElement(fileInfo, IInputInfoTags.FILE_PAIRS_TAG);
            XmlNodeList filePairElements = filePairs.GetElementsByTagName(IInputInfoTags.FILE_PAIR_TAG);
            for (int i = 0; i < filePairElements.Count; i++)
            {
                XmlElement filePairElement = (XmlElement) filePairElements.Item(i);
                XmlElement file1 = getOneChildElement(filePairElement, IInputInfoTags.FIRST_FILE);
                XmlElement file2 = getOneChildElement(filePairElement, IInputInfoTags.SECOND_FILE);
                inputInfo.addFilePair(getText(file1), getText(file2));
            }
        }

        /**
        Get the one child element of a text element.

        @param element The text element which contains a child element.
        @param tagname The name of the element.
        @return The tag name.
        @throws BadInputFileException There is not exactly one child
                                    element.
        */
        private XmlElement getOneChildElement(XmlElement element, System.String tagname)
        {
            // The search covers all descendants, so a tag nested deeper still counts; zero or
            // several matches both throw.
            XmlNodeList children = element.GetElementsByTagName(tagname);
            if (children.Count != 1)
            {
                throw new BadInputFileException(tagname + " can appear only once in " + element.Name + ".");
            }
            return (XmlElement) children.Item(0);
        }

        /**
        Normalizes the XML tree to make escaping out of the casual string
        easier and obtains the children.
        @param element The element.
        @return The text inside the element tags.
        */

        private String getText(XmlElement element)
        {
            // Normalize merges adjacent text nodes so the first child holds the whole text.
            element.Normalize();

            if (element.FirstChild == null)
            { // <Test></Test> returns ""."
                return "";
            }
            // If there is a node inside the element.
            else if (element.FirstChild is XmlText)
            { // If it is text
                // Only the first child is read; a text element followed by other nodes returns the
                // leading text alone.
                return ((XmlText) element.FirstChild).Data;
            }
            else
            {
                // An element whose first child is not text, such as a nested element or a comment,
                // is rejected.
                throw new BadInputFileException(element.Name + " must contain text.");
            }
        }
    }
}
