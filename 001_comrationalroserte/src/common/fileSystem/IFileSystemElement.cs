namespace com.rational.rose.rte.common.fileSystem {
    using File = System.IO.File;
    using IOException = System.IO.IOException;

    using StreamReader = System.IO.StreamReader;
    using StreamWriter = System.IO.StreamWriter;
    using Stream = System.IO.Stream;

    ///
    // Extensions for FileSystemElement such as JavaClass or CPPFile
    // should implement this interface 
    ///
    public interface IFileSystemElement {
        ///
        // Method to return the character buffer object that holds
        // the character image of the disk file
        ///
        ICharacterBuffer CharacterBuffer {
            // Callers that need the file contents should check hasFileBeenReadIn or call
            // readInFile first, since the buffer holds the image loaded from disk.
            get;
        }

        /// <summary>
        /// Extension, FullyQualifiedName, Name and Path describe the same element, so an
        /// implementation should keep them consistent with each other.
        /// </summary>
        string Extension {
            get;
        }

        string FullyQualifiedName {
            get;
        }

        string Name {
            get;
        }

        string Path {
            get;
        }

        /// <summary>
        /// Compares against a fully qualified name rather than the short Name, so two files with
        /// the same name in different folders stay distinct.
        /// </summary>
        bool isNamed(string fullyQualifiedName);

        /// <summary>
        /// method to return whether the element is a directory
        ///</summary>
        bool Directory {
            // Directory and File describe the kind of element; listFiles is only meaningful when
            // Directory is true.
            get;
        }
		
        /// <summary>
        /// method to return whether the element is a file
        ///</summary>
        bool File {
            // This property shares its name with the System.IO.File alias in this file, so inside
            // implementations the alias may need qualifying.
            get;
        }
		

        /// <summary>method to return whether the element exists </summary> 
        bool exists();


        /// <summary> method to force the buffer holding onto the image of the file
        /// to read in the file </summary> 
        void readInFile();

        /// <summary> method to check to make sure that the the file contents stored in memory
        /// have been read in from disk. </summary> 
        bool hasFileBeenReadIn();

        /// <summary> method to provide the elements of the directory such as
        /// the list of files in a directory</summary> 
        string[] listFiles();

        /// <summary> method to write the text provided into this file element.</summary> 
        bool writeFile(string text);
    }
}
