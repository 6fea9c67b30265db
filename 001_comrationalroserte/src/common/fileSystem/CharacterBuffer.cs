/*
 * Wraps a fixed string with a read cursor. Callers test hasMoreCharacters, then read through
 * NextCharacter or getNextNCharacters, and each read advances the cursor; moveIndex, resetIndex
 * and Index reposition it directly. Line and column lookups go to a LineColumnInformation built
 * once from the same text.
 */
using System;

namespace com.rational.rose.rte.common.fileSystem
{
	public class CharacterBuffer : ICharacterBuffer
	{
		private string m_Buffer;
		//Private fields
		int m_Index = 0;
		LineColumnInformation m_LineColumnInformation = null;

		internal CharacterBuffer(char[] charArray) 
		{
			m_Buffer = new string(charArray);
			m_LineColumnInformation = new LineColumnInformation(m_Buffer);
		}
		internal CharacterBuffer(string buffer) 
		{
			m_Buffer = buffer;
			m_LineColumnInformation = new LineColumnInformation(m_Buffer);
		}

		#region ICharacterBuffer Methods
		public virtual string asString() {
			return m_Buffer;
		}
		/// <summary>
		/// The copy starts its cursor at 0, not at this buffer's current position, and builds its
		/// own line/column table.
		/// </summary>
		public virtual ICharacterBuffer copyAndDetach() {
			return new CharacterBuffer(m_Buffer);
		}
		public virtual LineColumnPair getLineColumn(int offset) {
			return m_LineColumnInformation.getLineColumn(offset);
		}
		public virtual string getNextNCharacters(int numberOfCharactersToFetch) {
			// Substring throws ArgumentOutOfRangeException when fewer characters remain than
			// requested. For example, with 10 characters and index 8, asking for 3 throws and the
			// index stays at 8.
			string returnString = new System.Text.StringBuilder(m_Buffer.Substring(m_Index, numberOfCharactersToFetch)).ToString();
			m_Index = m_Index + numberOfCharactersToFetch;
			return returnString;
		}
		public virtual int getOffsetOfNextLine(int currentOffset) {
			return m_LineColumnInformation.getOffsetOfNextLine(currentOffset);
		}
		public virtual bool hasMoreCharacters() {
			if (m_Buffer.Length > m_Index) {
				return true;
			} else {
				return false;
			}
		}
		public virtual void moveIndex(int positionsToMove) {
			m_Index = m_Index + positionsToMove;
		}
		public virtual void resetIndex() {
			m_Index = 0;
		}
        public virtual int Index
        {
            get
            {
                return m_Index;
            }
            set
            {
                m_Index = value;
            }
        }

        public virtual char NextCharacter
        {
            get
            {
                return m_Buffer[m_Index++];
            }
        }
		#endregion
	}
}
