/*
 * Stores four offsets for a token: where its tag and its data start and end. Each is a plain
 * settable value, with no checks on order or range.
 */
namespace com.rational.rose.rte.common.models.storage
{
	public class PositionalInfo:IPositionalInfo
	{
		public virtual int DataEndOffset
		{
			get
			{
				return m_DataEndOffset;
			}
			
			set
			{
				m_DataEndOffset = value;
			}
			
		}

		public virtual int DataStartOffset
		{
			get
			{
				return m_DataStartOffset;
			}
			
			set
			{
				m_DataStartOffset = value;
			}
			
		}

		public virtual int TagEndOffset
		{
			get
			{
				return m_TagEndOffset;
			}
			
			set
			{
				m_TagEndOffset = value;
			}
			
		}

		public virtual int TagStartOffset
		{
			get
			{
				return m_TagStartOffset;
			}
			
			set
			{
				m_TagStartOffset = value;
			}
			
		}
		
		private int m_DataEndOffset;
		private int m_DataStartOffset;
		private int m_TagEndOffset;
		private int m_TagStartOffset;

		public PositionalInfo()
		{
			InitBlock();
		}
        
		/// <summary>
		/// Every offset starts as -1, the undefined marker, so callers can tell a position never
		/// set from offset 0.
		/// </summary>
		private void  InitBlock()
		{
			m_DataEndOffset = IPositionalInfo_Fields.POSITION_UNDEFINED;
			m_DataStartOffset = IPositionalInfo_Fields.POSITION_UNDEFINED;
			m_TagEndOffset = IPositionalInfo_Fields.POSITION_UNDEFINED;
			m_TagStartOffset = IPositionalInfo_Fields.POSITION_UNDEFINED;
		}
	}
}
