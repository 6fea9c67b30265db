/*
 * A mutable character offset into page text; TaggedText moves and shifts these objects in place,
 * while deepClone returns a separate object at the same offset.
 */
namespace com.rational.rose.rte.wm.services.codewriter
{
	public class TextPosition
	{
		public virtual int Offset
		{
			get
			{
				return m_offset;
			}
			
			set
			{
				m_offset = value;
			}
			
		}
		
		private int m_offset;
		public TextPosition(int offset):base()
		{
			m_offset = offset;
		}
		
		public virtual void  addToOffset(int length)
		{
			m_offset += length;
		}
		
		public virtual TextPosition deepClone()
		{
			TextPosition position = new TextPosition(this.Offset);
			return position;
		}
	}
}
