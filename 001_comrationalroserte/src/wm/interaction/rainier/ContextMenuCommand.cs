/*
 * Holds a fixed list of seven context menu commands, ids 311 to 317, built once by the static
 * constructor. Callers iterate it through one static cursor: hasMoreElements checks the cursor,
 * nextElement returns the entry and advances it, and resetCount rewinds it. Because all callers
 * share that cursor, two iterations cannot overlap, and each new pass must call resetCount first.
 */
using System;
using System.Collections;

namespace com.rational.rose.rte.wm.interaction.rainier
{
	/*
	* The <code>ContextMenuCommand</code> defines the context menu commands that
	* WM exposes to the browser explorer.
	*/
	
	public class ContextMenuCommand
	{
		
		private static System.Collections.ArrayList m_Commands;
		/// <summary>
		/// Index of the next command to return; only nextElement moves it forward, and only
		/// resetCount moves it back.
		/// </summary>
		private static int m_Current;
		
		public int m_CommandID;
		public System.String m_Title;
		public System.String m_Help;
		public System.String m_Tooltip;
		
		static ContextMenuCommand()
		{
			m_Current = 0;
			m_Commands = new System.Collections.ArrayList(10);
			m_Commands.Add(new ContextMenuCommand(311, "Virtual Directory", "Virtual Directory", "Add Virtual Directory"));
			m_Commands.Add(new ContextMenuCommand(312, "Client Page", "Client Page", "Add Client Page"));
			m_Commands.Add(new ContextMenuCommand(313, "Add Server Page", "Server Page", "Add Server Page"));
			m_Commands.Add(new ContextMenuCommand(314, "HTML Form", "HTML Form", "Add HTML Form"));
			m_Commands.Add(new ContextMenuCommand(315, "HTML Input", "HTML Input", "Add HTML Input"));
			m_Commands.Add(new ContextMenuCommand(316, "HTML Select", "HTML Select", "Add HTML Select"));
			m_Commands.Add(new ContextMenuCommand(317, "HTML Textarea", "HTML Textarea", "Add HTML Textarea"));
		}
		
		private ContextMenuCommand(int commandId, System.String title, System.String help, System.String tooltip)
		{
			m_CommandID = commandId;
			m_Title = title;
			m_Help = help;
			m_Tooltip = tooltip;
		}
		
		public static ContextMenuCommand nextElement()
		{
			if (m_Current < m_Commands.Count)
			{
				return (ContextMenuCommand) m_Commands[m_Current++];
			}
			// Once all seven have been returned, each further call yields null until resetCount.
			return null;
		}
		
		public static bool hasMoreElements()
		{
			if (m_Current < m_Commands.Count)
			{
				return true;
			}
			return false;
		}
		
		public static void  resetCount()
		{
			m_Current = 0;
		}
	}
}
