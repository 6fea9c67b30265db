namespace com.rational.rose.rte.common.fileSystem {
    using System;

    using NoSuchElementException = System.InvalidOperationException;


    ///
    // Class to represent a collection of File object
    ///
    public interface IFileSystemElementCollection {
        ///
        // method to return the count of the objects contained in the collection
        ///
        int Count {
            // The count covers every element held, whatever the position of the forward iterator.
            get;
        }

        ///
        // This method will add a File object to the collection
        ///
        void addElement(IFileSystemElement fileSystemElement);

        ///
        // Method to determine if this collection contains any more elements
        ///
        bool hasMoreElements();

        ///
        // Method to return the next element of this collection
        // 
        // An Exception is thrown if the next element does not exist
        ///
        IFileSystemElement nextElement();

        ///
        // method to determine if this collection contains the specified file element
        ///
        bool contains(IFileSystemElement fileSystemElement);

        ///
        // method to reset the index iterator of the collection so that forward moving
        // iteration can be resumed
        ///
        void resetIndex();

        ///
        // method to remove the current element - that was want to be removed
        ///
        void removeCurrentElement();

    }
}
