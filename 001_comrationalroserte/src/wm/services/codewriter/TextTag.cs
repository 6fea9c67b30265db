using System;
namespace com.rational.rose.rte.wm.services.codewriter
{
	/// <summary>
	/// A named region of page text between two offsets; Length is end minus start.
	/// </summary>
	public class TextTag
	{
		public virtual System.String Name
		{
			get
			{
				return m_name;
			}
			
			set
			{
				m_name = value;
			}
			
		}
		public virtual TextPosition StartPosition
		{
			get
			{
				return m_positionStart;
			}
			
		}
		public virtual TextPosition EndPosition
		{
			get
			{
				return m_positionEnd;
			}
			
		}
		public virtual int Length
		{
			get
			{
				return m_positionEnd.Offset - m_positionStart.Offset;
			}
			
		}
		
		/// <summary>
		/// The name starts out empty; MetaModelItemTaggedText.insertTag sets it only in the
		/// overload that takes no item.
		/// </summary>
		public TextTag(int startOffset, int endOffset)
		{
			InitBlock();
			m_positionStart.Offset = startOffset;
			m_positionEnd.Offset = endOffset;
			m_name = "";
		}
		
		
		/// <summary>
		/// Adds the length to the start position and the end position.
		/// </summary>
		public virtual void  addToOffset(int length)
		{
			// add the new length to our positions
			m_positionStart.addToOffset(length);
			m_positionEnd.addToOffset(length);
		}
		
		/// <summary>
		/// Adds the length to the start position.
		/// </summary>
		public virtual void  addToStartOffset(int length)
		{
			m_positionStart.addToOffset(length);
		}
		
		/// <summary>
		/// Adds the length to the end position.
		/// </summary>
		public virtual void  addToEndOffset(int length)
		{
			m_positionEnd.addToOffset(length);
		}
		private void  InitBlock()
		{
			m_positionStart = new TextPosition(0);
			m_positionEnd = new TextPosition(0);
		}
		
		private System.String m_name;
		private TextPosition m_positionStart;
		private TextPosition m_positionEnd;
	}
}
