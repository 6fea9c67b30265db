using System;
using System.Runtime.InteropServices;
using RainierAddin = com.rational.rose.rte.common.interaction.rainier.RainierAddin;

namespace com.rational.rose.rte.xml.interaction.rainier
{
	/// <summary>
	/// The XML add-in's class: the host creates it by its ProgId and calls its On… methods, which
	/// OnActivate's control center handles. Any other call before OnActivate throws.
	/// </summary>
	[ProgId("wm-xml.RainierXmlAddin"), ComVisible(true)]
	public class RainierXmlAddin : RainierAddin
	{
		private XmlControlCenter XmlControlCenter
		{
			get
			{
				return (XmlControlCenter) m_ControlCenter;
			}
		}

		public virtual void OnActivate(Object rose)
		{
			m_ControlCenter = new XmlControlCenter(rose);
			m_IsInitialized = true;
		}

		public virtual void OnDeactivate(Object rose)
		{
			XmlControlCenter.OnDeactivate(rose);
		}

		public virtual bool OnEnableContextMenuItems(Object rose, short iType)
		{
			return XmlControlCenter.OnEnableContextMenuItems(rose, iType);
		}

		public virtual bool OnSelectedContextMenuItem(Object rose, string internalName)
		{
			return XmlControlCenter.OnSelectedContextMenuItem(rose, internalName);
		}

		public virtual void OnEditUserPreferences(Object rose)
		{
			XmlControlCenter.OnEditUserPreferences(rose);
		}

		public virtual void OnNewModelElement(Object rose, Object item)
		{
			XmlControlCenter.OnNewModelElement(rose, item);
		}
	}
}
