using System;
using System.Collections;
using System.Text;
namespace com.rational.rose.rte.wm.services.codewriter
{
	
	/// <summary>
	/// Page text plus a cursor and a list of tags kept in order of start offset; every edit shifts
	/// the tags that lie after the edit.
	/// </summary>
	public class TaggedText
	{
		internal virtual bool AtCRLF
		{
			get
			{
				bool bAt = false;
				// True only when the cursor sits right on a newline; an offset past the end is
				// caught and reported as false.
				int position = m_position.Offset;
				System.String text = m_text.ToString();
				int index = 0;
				try
				{
					index = text.IndexOf("\r\n", position);
				}
				catch (System.ArgumentOutOfRangeException ae)
				{
					System.Console.Out.WriteLine(ae.Message);
				}
				if (position == index)
				{
					bAt = true;
				}
				return bAt;
			}
			
		}
		// Constructors and Init
		public TaggedText(System.String text)
		{
			m_text = new System.Text.StringBuilder(text);
			m_tags = new System.Collections.ArrayList(10);
			m_position = new TextPosition(0);
		}
		
		internal virtual TextTag insertTextTag(int offsetStart, int offsetEnd)
		{
			TextTag tag = new TextTag(offsetStart, offsetEnd);
			addTag(tag);
			return tag;
		}
		
		public override System.String ToString()
		{
			return m_text.ToString();
		}
		
		public virtual int length()
		{
			return m_text.Length;
		}
		
		/// <summary>
		/// Goes to the next line in the file.  If there was not another line in the
		/// file, one is added.
		/// </summary>
		public virtual TextPosition gotoNextLine()
		{
			int position = m_position.Offset;
			System.String text = m_text.ToString();
			int index = 0;
			
			try
			{
				// An offset past the end of the text throws; index is then left at 0 and the
				// cursor moves to offset 2.
				index = text.IndexOf("\r\n", position);
			}
			catch (System.ArgumentOutOfRangeException ae)
			{
				System.Console.Out.WriteLine(ae.Message);
			}

			if (index == - 1)
			{
				// this string is missing the CRLF at the end, add one
				m_text.Append("\r\n");
				// A text with no line break gets one appended, and the cursor moves past it to the
				// end of the text.
				m_position.Offset = m_text.Length;
			}
			else
			{
				// The extra 2 skips the two characters of the CRLF; page text always has CR LF line
				// endings, whatever the platform's NewLine.
				m_position.Offset = index + 2;
			}
			return m_position;
		}
		
		/// <summary>Adds a new tag in, placing it in the vector in order of the tag's starting position.
		/// </summary>
		private void  addTag(TextTag tag)
		{
			TextPosition position;
			TextPosition otherPosition = tag.StartPosition;
			bool bAdded = false;
			// Inserts before the first tag that starts later, so tags with equal starts keep the
			// order they were added in.
			for (int i = 0; i < m_tags.Count; i++)
			{
				TextTag otherTag = (TextTag) m_tags[i];
				position = otherTag.StartPosition;
				if (position.Offset > otherPosition.Offset)
				{
					m_tags.Insert(i, tag);
					bAdded = true;
					break;
				}
			}
			
			if (!bAdded)
			{
				m_tags.Add(tag);
			}
		}
		
		/// <summary>
		/// Replaces the text specified by the tag with the new string given.
		/// </summary>
		public virtual void  replaceText(TextTag tag, System.String newString)
		{
			// Replaces one character beyond the tag's length; with a tag over 10 to 15 it replaces
			// 6 characters, 10 through 15.
			replaceTextAt(tag.StartPosition, tag.Length + 1, newString);
		}
		
		/// <summary>Goes to the end of the tag specified, returning the positon of that place.
		/// </summary>
		public virtual TextPosition gotoEndOfTag(TextTag tag)
		{
			int position = tag.StartPosition.Offset;
			position += tag.Length;
			m_position.Offset = position;
			return m_position;
		}
		
		/// <summary>Goes to the start of the tag, returning the position.
		/// </summary>
		public virtual TextPosition gotoStartOfTag(TextTag tag)
		{
			int position = tag.StartPosition.Offset;
			m_position.Offset = position;
			return m_position;
		}
		
		/// <summary>Goes to the position that passed in, returning that position.
		/// </summary>
		public virtual TextPosition gotoPosition(TextPosition position)
		{
			int offset = position.Offset;
			m_position.Offset = offset;
			return m_position;
		}
		
		/// <summary>Inserts the string at the position specified.
		/// </summary>
		public virtual TextPosition insertTextAt(TextPosition position, System.String text)
		{
			return replaceTextAt(position, 0, text);
		}
		
		/// <summary>
		/// Replaces the text starting at positon passed, replacing 'length' number of
		/// characters with the 'newstring' specified.
		/// </summary>
		public virtual TextPosition replaceTextAt(TextPosition position, int length, System.String text)
		{
			int position0 = position.Offset;
			int offsetStart = position0;
			int offsetEnd = position0 + length;
			int diffLength = text.Length - length;
			// A negative offset leaves the text and the tags unchanged; only the cursor is
			// returned.
			if (0 <= offsetStart && 0 <= offsetEnd)
			{
				System.String oldText = m_text.ToString();
				System.String beginning = oldText.Substring(0, (offsetStart) - (0));
				System.String ending = oldText.Substring(offsetEnd);
				System.Text.StringBuilder newBeginning = new System.Text.StringBuilder(beginning);
				newBeginning.Append(text);
				newBeginning.Append(ending);
				// update all tags that need it
				for (int i = 0; i < m_tags.Count; i++)
				{
					TextTag tag = (TextTag) m_tags[i];
					// A tag that ends at or before the edit stays put; one that starts at or after
					// the edit moves wholly; one that spans it only grows or shrinks. With an edit
					// at 20 that replaces 0 characters with 5, a tag over 10 to 30 becomes 10 to
					// 35.
					if (tag.EndPosition.Offset > offsetStart)
					{
						tag.addToEndOffset(diffLength);
						if (tag.StartPosition.Offset >= offsetStart)
						{
							tag.addToStartOffset(diffLength);
						}
					}
				}
				
				m_text = newBeginning;
				int posOffset = position.Offset;
				posOffset += diffLength;
				// The cursor ends where the edit began plus the change in length, which for an
				// insert means just after the new text.
				m_position.Offset = posOffset;
			}
			return m_position;
		}
		
		/// <summary>
		/// The actual text string
		/// </summary>
		internal System.Text.StringBuilder m_text;
		/// <summary>
		/// Holds the current position in the text of the code model
		/// </summary>
		internal TextPosition m_position;
		/// <summary>
		/// Holds vector of the tags in order of their starting offsets
		/// </summary>
		internal System.Collections.ArrayList m_tags;
	}
}
