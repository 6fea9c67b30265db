/*
 * Maps character offsets in a text buffer to 1-based line and column pairs, using the offsets of
 * the newlines found when the object is built. getLineColumn and getOffsetOfNextLine both read
 * those newline offsets, and m_CharsInNewLine gives the width of each newline for their
 * arithmetic.
 */
namespace com.rational.rose.rte.common.fileSystem
{
	
	using System;
	public class LineColumnInformation
	{
		private void  InitBlock()
		{
			m_NewLineMarkers = new System.Collections.ArrayList(10);
			m_TabMarkers = new System.Collections.ArrayList(10);
		}
		private const System.String CR_LF = "\r\n";
		private System.Collections.ArrayList m_NewLineMarkers;
		private System.Collections.ArrayList m_TabMarkers;
		
		/*
		* This value represents the number of chars in a new line.  It defaults to -1
		* until it is set from the scanned buffer.
		*/
		private int m_CharsInNewLine = - 1;
		
		internal LineColumnInformation(System.String buffer)
		{
			InitBlock();
			// CR LF pairs are searched for first; only when the buffer has none are bare "\n"
			// offsets recorded instead, with a newline width of 1.
			scanForCharacters(buffer, CR_LF, m_NewLineMarkers);
			m_CharsInNewLine = 2;
			if (m_NewLineMarkers.Count == 0)
			{
				scanForCharacters(buffer, '\n'.ToString(), m_NewLineMarkers);
				m_CharsInNewLine = 1;
			}
		}
		
		public virtual LineColumnPair getLineColumn(int fileOffset)
		{
			
			bool breakCondition = false;
			int markerIndex = 0;
			
			int lineNumber = 1;
			int column = fileOffset + 1;
			int thisNewLine = 0;
			int previousNewLine = 1;
			// allow for \r\n
			bool firstTime = true;
			
			while (!breakCondition && markerIndex < m_NewLineMarkers.Count)
			{
				
				previousNewLine = thisNewLine; // for computing column
				thisNewLine = (int) m_NewLineMarkers[markerIndex++];
				
				if (fileOffset > thisNewLine)
				{
					lineNumber++;
					if (lineNumber > m_NewLineMarkers.Count)
					{
						column = fileOffset - thisNewLine - (m_CharsInNewLine - 1);
						break;
					}
				}
				else
				{
					breakCondition = true;
					column = fileOffset - previousNewLine - (m_CharsInNewLine - 1);
					if (firstTime)
						column += m_CharsInNewLine;
				}
				firstTime = false;
			}
			return new LineColumnPair(lineNumber, column);
		}
		
		public virtual int getOffsetOfNextLine(int currentOffset)
		{
			int nextLineOffset;
			for (int i = 0; i < m_NewLineMarkers.Count; i++)
			{
				
				nextLineOffset = (int) m_NewLineMarkers[i];
				if (nextLineOffset > currentOffset)
				{
					// Gives the first offset after the newline: for currentOffset 3 in
					// "ab\r\ncd\r\nef" this is 6 + 2 = 8. A currentOffset that sits on a newline
					// moves on to the following one.
					return nextLineOffset + m_CharsInNewLine;
				}
			}
			
			return - 1; // Couldn't get next line
		}
		
		private void  scanForCharacters(System.String inputString, System.String characters, System.Collections.ArrayList placementVector)
		{
			int buflen = inputString.Length; // Size of buffer
			// Starting at minus the search string length makes the first IndexOf begin at
			// 0.
			int offset = - characters.Length; // Current offset
			bool loop = true;
			// The flag forces at least one search, and the loop stops once IndexOf returns -1.
			// Every match is stored in ascending order.
			while (offset > - 1 || loop)
			{
				loop = false;
				try
				{
					offset = inputString.IndexOf(characters, offset + characters.Length);
				}
				catch (System.Exception e)
				{
				}
				
				if (offset > - 1)
					placementVector.Add(offset);
			}
		}
		
		/// <param name="offset">Offset to start search at.
		/// </param>
		/// <returns>the offset
		/// </returns>
		private int getTabOnThisLineBeforeGivenOffset(int offset)
		{
			
			int leftNewlineOffset = - 1;
			int rightNewlineOffset = - 1;
			
			bool ok = false;
			
			int k = 0;
			int size = m_NewLineMarkers.Count;
			
			while (!ok && k + 1 < size)
			{
				leftNewlineOffset = (int) m_NewLineMarkers[k];
				rightNewlineOffset = (int) m_NewLineMarkers[k + 1];
				
				if (offset > leftNewlineOffset && offset < rightNewlineOffset)
				{
					ok = true;
				}
				k++;
			}
			
			int foundTabOffset = - 1;
			ok = false;
			k = 0;
			while (!ok && k < m_TabMarkers.Count)
			{
				foundTabOffset = (int) m_TabMarkers[k];
				if (foundTabOffset > leftNewlineOffset && foundTabOffset > rightNewlineOffset)
				{
					ok = true;
				}
				k++;
			}
			
			if (ok && foundTabOffset < offset)
			{
				return foundTabOffset;
			}
			
			throw new TabNotFoundException(this);
		}
		
		
		private class TabNotFoundException : System.Exception
		{
			private void  InitBlock(LineColumnInformation enclosingInstance)
			{
				this.enclosingInstance = enclosingInstance;
			}
			private LineColumnInformation enclosingInstance;
			public LineColumnInformation Enclosing_Instance
			{
				get
				{
					return enclosingInstance;
				}
				
			}
			public TabNotFoundException(LineColumnInformation enclosingInstance)
			{
				InitBlock(enclosingInstance);
			}
		}
	}
}
