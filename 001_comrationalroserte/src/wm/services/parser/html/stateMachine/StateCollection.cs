/*
 * Forward-only cursor over the list it is given, shared without copying. nextElement past the end
 * throws from the ArrayList indexer, and resetIndex restarts from the first element.
 */
namespace com.rational.rose.rte.wm.services.parser.html.stateMachine{
	
	public class StateCollection : IStateCollection
	{
		private System.Collections.ArrayList m_Elements;
		private int m_Index = 0;
		
		internal StateCollection(System.Collections.ArrayList elements)
		{
			this.m_Elements = elements;
		}
		
		public virtual bool hasMoreElements()
		{
			if (m_Index < m_Elements.Count)
			{
				return true;
			}
			
			return false;
		}
		
		public virtual IState nextElement()
		{
			return (IState) m_Elements[m_Index++];
		}
		
		public virtual void  resetIndex()
		{
			m_Index = 0;
		}
	}
}
