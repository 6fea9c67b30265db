/* This is just a bunch of internal accessors, really...
*/
using System.Collections;

namespace com.rational.rose.rte.common.xmlDiff.input
{
    /**
    Encapsulate all of the input parameters... Includes
    * All the file pairs, and all the paths to each
    respective root directory.
    * All options we obtained from the input file.
    */
    public class InputInfo
    {
        /** The file pairs... */
        private FilePairVector filePairs;
        private string absolutePath1; // Our first absolute path
        private string absolutePath2; // Our second absolute path
        private string[] idNames; // Our id names
        // The character that delimits our ID's for output.
        private string delimiter;
        private bool useChildComparison;
        private bool reportChildMismatch;

        virtual public System.String Delimiter
        {
            get
            {
                return delimiter;
            }

        }
        virtual public System.String[] IdNames
        {
            get
            {
                return idNames;
            }

        }
        virtual public bool UseChildComparison
        {
            get
            {
                return useChildComparison;
            }

        }
        virtual public bool ReportChildMismatch
        {
            get
            {
                return reportChildMismatch;
            }

        }

        /**
        This class has no behavior, but is a helper
        class for the InputInfo class, which is passed
        around during compares between files, recording
        information for an exaustive %diff of two files.
        */
        private class FilePairVector
        {
            /// <summary>
            /// Holds a reference back to the InputInfo that owns this vector.
            /// </summary>
            private void InitBlock(InputInfo enclosingInstance)
            {
                this.enclosingInstance = enclosingInstance;
            }
            public InputInfo Enclosing_Instance
            {
                get
                {
                    return enclosingInstance;
                }

            }
            private InputInfo enclosingInstance;

            /** The vector of file pairs. */
            private ArrayList filePairs;
            /// <summary>
            /// Starts empty; pairs are kept in the order they are added.
            /// </summary>
            internal FilePairVector(InputInfo enclosingInstance)
            {
                InitBlock(enclosingInstance);
                filePairs = new ArrayList(10);
            }

            /**
            @param i The index into the vector.
            @return the file pair found at a given location.
            */
            public virtual FilePair elementAt(int i)
            {
                return (FilePair) filePairs[i];
            }

            /**
            @param filePair The file pair we are adding...
            */
            public virtual void addElement(FilePair filePair)
            {
                filePairs.Add(filePair);
            }

            /**
            @param filePairConsumer The consumer of file pairs
            which will do something with each file pair in the vector.
            */
            public virtual void enumerateFilePairs(IFilePairConsumer filePairConsumer)
            {
                // Each pair is handed to the consumer in insertion order; an exception from the
                // consumer stops the loop.
                for (int i = 0; i < filePairs.Count; i++)
                {
                    filePairConsumer.consumeFilePair((FilePair) filePairs[i]);
                }
            }
        }

        /*
        Constructor of a top level input directory.  These
        file paths should be fully qualified and specified in input.xml.

        @param absolutePath1 The first top level directory.
        @param absolutePath2 The second.
        @param idNames The names of text elements in attributes
                            on other XML elements or on XML elements
                            themselves to use in determining names
                            of places in the two files.
        @param delimiter The character which delimits unique
                        ID use when determining element pairs.
        @param useChildComparison Whether to use child comparison.
        @param reportChildMismatch Whether to report deleted or added child nodes.
        */
        public InputInfo(System.String absolutePath1, System.String absolutePath2, System.String[] idNames, System.String delimiter, bool useChildComparison, bool reportChildMismatch)
        {
            // The paths are stored as given and joined to each file name only when a pair is
            // added.
            this.absolutePath1 = absolutePath1;
            this.absolutePath2 = absolutePath2;
            // The array is stored without copying, so changes by the caller show through IdNames.
            this.idNames = idNames;
            this.delimiter = delimiter;
            // The vector must exist before addFilePair is called, which parse does right after
            // construction.
            filePairs = new FilePairVector(this);
            this.useChildComparison = useChildComparison;
            this.reportChildMismatch = reportChildMismatch;
        }

        /*
        Add a file pair to the structure for run time behavior.
        We form the absolute paths by taking the 'absolutePath'
        variables and appending with the filenames.

        @param filename1 The name of the first file
                        (which uses absolutePath1 as prefix)
        @param filename2 The name of the second file
                        (which uses absolutePath2 as prefix)
        */

        public virtual void addFilePair(System.String filename1, System.String filename2)
        {
            // Each pair joins the first folder with filename1 and the second folder with
            // filename2.
            filePairs.addElement(new FilePair(absolutePath1, filename1, absolutePath2, filename2));
        }

        /**
        Do something with each file pair in the vector.

        @param filePairConsumer A consumer of the file pairs.
        */
        public virtual void enumerateFilePairs(IFilePairConsumer filePairConsumer)
        {
            // Pairs are visited in the order they were added.
            filePairs.enumerateFilePairs(filePairConsumer);
        }
    }
}
