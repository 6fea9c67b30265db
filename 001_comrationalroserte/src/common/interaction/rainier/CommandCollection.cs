namespace com.rational.rose.rte.common.interaction.rainier
{
	/// <summary>
	/// The commands of one menu, in the order they were added.
	/// </summary>
	public class CommandCollection
	{
		private System.Collections.ArrayList m_Commands = new System.Collections.ArrayList(10);
		private int m_Current = 0;
		
		public virtual void  addElement(Command command)
		{
			m_Commands.Add(command);
		}
		
		public virtual bool hasMoreElements()
		{
			return m_Current < m_Commands.Count;
		}
		
		public virtual Command nextElement()
		{
			if (m_Current < m_Commands.Count)
			{
				return (Command) m_Commands[m_Current++];
			}
			return null;
		}
		
		public virtual void  resetCount()
		{
			m_Current = 0;
		}
	}
}
