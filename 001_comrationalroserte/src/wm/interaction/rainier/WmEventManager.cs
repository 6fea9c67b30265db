/*
 * Event manager built around a control center; OnHeartbeat writes a fixed console line and ignores
 * the heartbeat number.
 */
using System;
using System.Windows.Forms;

namespace com.rational.rose.rte.wm.interaction.rainier
{
	
	public class WmEventManager:AbstractManager
	{
		private int m_ConnectionCookie = 0;
		
		protected internal WmEventManager(WmControlCenter controlCenter):base(controlCenter)
		{
		}
		
		public virtual void  OnHeartbeat(int heartbeatNumber)
		{
			Console.Out.WriteLine("OnHeartbeat called.");
		}
	}
}
