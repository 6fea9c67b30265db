/*
 * Tracks an item's synchronization status as one integer code among the five public constants,
 * starting at ISNEW, together with an optional ambiguous match. Each boolean property compares the
 * code with one constant, so exactly one of them is true for codes 0 to 4.
 */
namespace com.rational.rose.rte.common.models.metaModel
{
	public class SynchronizeState
	{
		public virtual bool New
		{
			get
			{
				return m_State == ISNEW;
			}			
		}

		public virtual bool Unchanged
		{
			get
			{
				return m_State == ISUNCHANGED;
			}			
		}

		public virtual bool Added
		{
			get
			{
				return m_State == ISADDED;
			}			
		}

		public virtual bool Deleted
		{
			get
			{
				return m_State == ISDELETED;
			}	
		}

		public virtual bool Changed
		{
			get
			{
				return m_State == ISCHANGED;
			}
		}

		public virtual int State
		{
			get
			{
				return m_State;
			}
			
			// The value is not validated: storing 7, for example, makes every status property
			// false.
			set
			{
				m_State = value;
			}
			
		}
		
		public static int ISUNCHANGED = 0;
		public static int ISADDED = 1;
		public static int ISDELETED = 2;
		public static int ISCHANGED = 3;
		public static int ISNEW = 4;
		
		private int m_State;
		private bool m_isAmbiguousMatch;
		private IMetaModelItem m_ambiguousMatch;
		
		public SynchronizeState()
		{
			m_State = ISNEW;
			m_isAmbiguousMatch = false;
			m_ambiguousMatch = null;
		}
        
		public virtual void  setAmbiguousMatch(IMetaModelItem match)
		{
			// The flag is set even when match is null, and nothing here clears it.
			m_isAmbiguousMatch = true;
			m_ambiguousMatch = match;
		}
        
		public virtual bool isAmbiguousMatch()
		{
			return m_isAmbiguousMatch;
		}
        
		public virtual IMetaModelItem getAmbiguousMatch()
		{
			return m_ambiguousMatch;
		}
	}
}
