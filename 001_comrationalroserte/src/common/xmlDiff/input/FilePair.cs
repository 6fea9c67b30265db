using System.IO;

namespace com.rational.rose.rte.common.xmlDiff.input
{
    /**
    Represent a pair of files.  I'd like to do this as a
    struct or a C++ pair, but Java doesn't know what the hell
    that is.  We do this.
    */
    public class FilePair : IFilePair
    {
        /**
        @return the first file.
        */
        virtual public System.IO.FileInfo FirstFile
        {
            get
            {
                return file1;
            }

        }
        /**
        @return the second file.
        */
        virtual public System.IO.FileInfo SecondFile
        {
            get
            {
                return file2;
            }

        }
        private System.IO.FileInfo file1;
        private System.IO.FileInfo file2;

        /// <summary>
        /// Internal, so file pairs are only created by InputInfo.addFilePair.
        /// </summary>
        internal FilePair(string strPath1, string strFile1, string strPath2, string strFile2)
        {
            // An empty path leaves the file name relative to the working directory; FileInfo does
            // not require the file to exist.
            file1 = new System.IO.FileInfo(Path.Combine(strPath1, strFile1));
            file2 = new System.IO.FileInfo(Path.Combine(strPath2, strFile2));
        }
    }
}
