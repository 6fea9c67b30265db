namespace com.rational.rose.rte.common.interaction.rainier
{
	/// <summary>
	/// A menu command an add-in exposes: its id, title, help text and tool tip.
	/// </summary>
	public class Command
	{
		public int m_CommandID;
		public System.String m_Title;
		public System.String m_Help;
		public System.String m_Tooltip;
		
		public Command(int commandId, System.String title, System.String help, System.String tooltip)
		{
			m_CommandID = commandId;
			m_Title = title;
			m_Help = help;
			m_Tooltip = tooltip;
		}
	}
}
