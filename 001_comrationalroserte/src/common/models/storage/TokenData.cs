/*
 * Property container for one parsed token that also records where its start and end tags lie, as
 * offsets and as line and column pairs. Its identity strings join every key and value, and
 * UniqueID adds the two tag offsets. Two tokens with equal properties at different places
 * therefore differ only in UniqueID.
 */
namespace com.rational.rose.rte.common.models.storage
{
	using System;
	using System.Text;
	using com.rational.rose.rte.common.fileSystem;
	using com.rational.rose.rte.common.utility;
	
	public class TokenData:PropertyContainer, ITokenData
	{
		/// <summary>
		/// Appends the start offset, @ and the end offset to UniqueWithoutPosition. For example,
		/// properties name=Foo and type=int at offsets 10 and 42 give name=Foo@type=int@10@42, and
		/// unset offsets end the string in -1@-1.
		/// </summary>
		public virtual System.String UniqueID
		{
			get
			{
				StringBuilder uniqueID = new System.Text.StringBuilder(UniqueWithoutPosition);
				{
					uniqueID.Append(m_StartTagOffset).Append("@").Append(m_EndTagOffset);
					return uniqueID.ToString();
				}
			}
			
		}
		/// <summary>
		/// Each pair becomes key=value followed by @, and with no keys the result is an empty
		/// string. Values is indexed alongside Keys, so it must be at least as long.
		/// </summary>
		public virtual System.String UniqueWithoutPosition
		{
			get
			{
				StringBuilder aUnique = new StringBuilder();
				System.String[] keys = base.Keys;
				System.String[] values = base.Values;
                
				if (keys.Length == 0)
					return "";
				for (int i = 0; i < keys.Length; i++)
				{
					aUnique.Append(keys[i]).Append("=").Append(values[i]).Append("@");
				}
                
				return aUnique.ToString(); ;
			}
			
		}
		public virtual LineColumnPair EndTagLineColumn
		{
			get
			{
				return m_EndTagLineColumn;
			}
			
			set
			{
				m_EndTagLineColumn = value;
			}
			
		}

		public virtual int EndTagOffset
		{
			get
			{
				return m_EndTagOffset;
			}
			
			set
			{
				m_EndTagOffset = value;
			}
			
		}

		public virtual IPositionalInfo PositionalInfo
		{
			get
			{
				return m_PositionalInfo;
			}
			
		}

		public virtual LineColumnPair StartTagLineColumn
		{
			get
			{
				return m_StartTagLineColumn;
			}
			
			set
			{
				m_StartTagLineColumn = value;
			}
			
		}

		public virtual int StartTagOffset
		{
			get
			{
				return m_StartTagOffset;
			}
			
			set
			{
				m_StartTagOffset = value;
			}
			
		}
		
		private LineColumnPair m_EndTagLineColumn;
		private int m_EndTagOffset;
		private LineColumnPair m_StartTagLineColumn;
		private int m_StartTagOffset;
		private IPositionalInfo m_PositionalInfo = null;

		public TokenData()
		{
			m_EndTagOffset = ITokenData_Fields.POSITION_UNDEFINED;
			m_StartTagOffset = ITokenData_Fields.POSITION_UNDEFINED;
			m_EndTagLineColumn = null;
			m_StartTagLineColumn = null;
			m_PositionalInfo = new PositionalInfo();
		}
		
		/// <summary>
		/// Unlike the default constructor, this one creates no PositionalInfo, so that property
		/// stays null.
		/// </summary>
		public TokenData(int startOffset, int endOffset, LineColumnPair startLineColumn, LineColumnPair endLineColumn)
		{
			m_StartTagOffset = startOffset;
			m_EndTagOffset = endOffset;
			m_StartTagLineColumn = startLineColumn;
			m_EndTagLineColumn = endLineColumn;
		}
		
		/// <summary>
		/// Line and column pairs are copied into new objects, so the clone shares none with this
		/// instance. PositionalInfo is not copied; the clone keeps the fresh one from its default
		/// constructor, with every offset -1.
		/// </summary>
		public override System.Object deepClone()
		{
			TokenData newTokenData = new TokenData();
            
			// keys and values first
			Utilities.vectorCopyInto(m_Keys, newTokenData.m_Keys);
			Utilities.vectorCopyInto(m_Values, newTokenData.m_Values);
            
			// let's go in order of the LineColumn pairs
			if (m_EndTagLineColumn != null)
			{
				newTokenData.m_EndTagLineColumn = new LineColumnPair(m_EndTagLineColumn.m_Line, m_EndTagLineColumn.m_Column);
			}
			if (m_StartTagLineColumn != null)
			{
				newTokenData.m_StartTagLineColumn = new LineColumnPair(m_StartTagLineColumn.m_Line, m_StartTagLineColumn.m_Column);
			}
			
			// ints 
			newTokenData.m_EndTagOffset = m_EndTagOffset;
			newTokenData.m_StartTagOffset = m_StartTagOffset;
			
			return newTokenData;
		}
	}
}
