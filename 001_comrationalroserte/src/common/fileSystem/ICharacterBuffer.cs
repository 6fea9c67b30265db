namespace com.rational.rose.rte.common.fileSystem {
    using System;


    /// <summary>
    /// Class that has a fixed number of characters that can be indexed in a 
    /// forward and backwards manner, but has the constraint that characters can not
    /// be appended to the end of the buffer.
    /// 
    /// Buffers are created from Files on disk or are made as duplicates from
    /// other CharacterBuffers.
    /// </summary>
    public interface ICharacterBuffer {
        /// <summary>
        /// get and set the index position of the character buffer
        /// </summary>
        int Index {
            // Reads and writes the current position directly; NextCharacter, getNextNCharacters
            // and moveIndex all work from this value.
            get;
            // Setting the index repositions the buffer without changing its fixed length, because
            // characters can never be appended.
            set;
        }

        /// <summary>
        /// Method to get the next character in the buffer and increment the buffer index
        /// </summary>
        /// <exception cref="CharacterOutOfBoundsException"> thrown when the incrementing the
        /// buffer index would cause a reference past the end of the bufferies.
        /// </exception>
        char NextCharacter {
            // Reading this property advances the index by one, so a getter call has a side effect
            // and should not be repeated for inspection only.
            get;
        }

        /// <summary>
        /// method to set the index to the offset provided from the current offset
        /// </summary>
        void moveIndex(int positionsToMove);

        /// <summary>
        /// method to return the entire characterBuffer as a single string
        /// </summary>
        /// <returns> the characterBuffer object represented by contents in the form of a
        /// string </returns>
        string asString();

        /// <summary>
        /// method to get the specified number of characters starting at the current buffer position
        /// </summary>
        /// <param name="numberOfCharactersToFetch">number of characters to fetch</param>
        /// <returns>String object containing the specified number of characters</returns>
        string getNextNCharacters(int numberOfCharactersToFetch);

        /// <summary>
        /// method to reset the current image data index to the start of the character buffer
        /// </summary>
        void resetIndex();

        /// <summary>
        /// method to indicate whether or not there are more characters in the buffer
        /// </summary>
        /// <returns>boolean indicating whether there are more characters</returns>
        bool hasMoreCharacters();

        /// <summary>
        /// This method will perform a duplication (copy) of the buffer such that it is safe
        /// to change the character values, it will perform a deep copy of the image data
        /// </summary>
        /// <returns>new ImageDataBuffer object that is the same as this object except it has
        /// been detached</returns>
        ICharacterBuffer copyAndDetach();


        /// <summary>
        /// method to return the LineColumn representation for the buffer
        /// based on the matching offset position
        /// </summary>
        /// <param name="offset">long corresponding to the position in
        /// the image for which the column and row is required
        /// </param>
        /// <returns>LineColumnPair object that holds the line and column on
        /// which the character can be found at.
        /// </returns>
        LineColumnPair getLineColumn(int offset);


        /// <summary>
        /// method to return the offset that will take it to the beginning of
        /// the next line if processing the current buffer
        /// 
        /// if the offset value passed is pointing to a character on the last
        /// line it will return a value of -1 to indicate that no more lines
        /// are within this buffer
        /// </summary>
        /// <param name="currentOffset"> current offset value into the buffer</param>
        /// <return> what the offset will need to be set to
        /// to get it to the start of the next line or -1 to indicate
        /// that there is no next line
        /// </return>
        int getOffsetOfNextLine(int currentOffset);
    }
}
