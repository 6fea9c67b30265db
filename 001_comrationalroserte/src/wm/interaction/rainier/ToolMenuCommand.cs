/*
 * Uses the same shared-cursor pattern as ContextMenuCommand, over four tool menu commands built
 * once by the static constructor. Entries come back in insertion order, 107, 109, 105, 103, not
 * sorted by id, and after the fourth, nextElement returns null until resetCount rewinds the index.
 */
using System;
using System.Collections;

namespace com.rational.rose.rte.wm.interaction.rainier
{
	
	public class ToolMenuCommand
	{
		
		private static System.Collections.ArrayList m_Commands;
		/// <summary>
		/// Shared by every caller, so one caller's iteration moves it for all.
		/// </summary>
		private static int m_Current;
		
		public int m_CommandID;
		public System.String m_Title;
		public System.String m_Help;
		public System.String m_Tooltip;
		
		static ToolMenuCommand()
		{
			m_Current = 0;
			m_Commands = new System.Collections.ArrayList(10);
			m_Commands.Add(new ToolMenuCommand(107, "User Preferences", "User Preferences", "Reverse Engineer a New Web Application"));
			m_Commands.Add(new ToolMenuCommand(109, "Reverse Engineer a New Web Application", "Reverse Engineer a New Web Application", "Reverse Engineer a New Web Application"));
			m_Commands.Add(new ToolMenuCommand(105, "Generate Code", "Generate Code", "Generate Code"));
			m_Commands.Add(new ToolMenuCommand(103, "Reverse Engineer", "Reverse Engineer", "Reverse Engineer"));
		}
		
		private ToolMenuCommand(int commandId, System.String title, System.String help, System.String tooltip)
		{
			m_CommandID = commandId;
			m_Title = title;
			m_Help = help;
			m_Tooltip = tooltip;
		}
		
		public static ToolMenuCommand nextElement()
		{
			if (m_Current < m_Commands.Count)
			{
				return (ToolMenuCommand) m_Commands[m_Current++];
			}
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
