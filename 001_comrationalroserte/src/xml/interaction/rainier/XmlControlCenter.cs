using System;
using Interop.Rational.RationalRose;
using ControlCenter = com.rational.rose.rte.common.interaction.rainier.ControlCenter;
using WebModelerFactory = com.rational.rose.rte.wm.WebModelerFactory;
using XmlRenoConst = com.rational.rose.rte.xml.constants.XmlRenoConst;
using CommandConstants = com.rational.rose.rte.xml.constants.CommandConstants;

namespace com.rational.rose.rte.xml.interaction.rainier
{
	/// <summary>
	/// Created once per activation of the XML add-in: it starts the factories and hands the host's
	/// calls to the context-menu and tool-menu managers, and new dependencies to AddDependency.
	/// </summary>
	public class XmlControlCenter : ControlCenter
	{
		private XmlContextMenuManager m_ContextMenuManager;
		private XmlToolMenuManager m_ToolMenuManager;

		public XmlControlCenter(Object rose)
		{
			// The web factory supplies the garbage collector, and the dialogs' layout reads its
			// localization facade; the web add-in may have initialized it already.
			if (WebModelerFactory.Instance.GarbageCollector == null)
			{
				WebModelerFactory.Instance.initialize();
			}
			// Initialized before the facade is set, because setting it registers a reporter with the
			// factory's reporting facade.
			XmlFactory.Instance.initialize();
			XmlFactory.Instance.RTEFacade = new com.rational.rose.rte.common.uml.dublin.DublinFacade(rose, WebModelerFactory.Instance.GarbageCollector);
			WebModelerFactory.Instance.GarbageCollector.add(rose);

			m_ContextMenuManager = new XmlContextMenuManager(this, findAddIn(rose));
			m_ToolMenuManager = new XmlToolMenuManager(this);
		}

		/// <summary>
		/// The host's add-in registered under the XML add-in's title, or null.
		/// </summary>
		private IRoseAddIn findAddIn(Object rose)
		{
			IRoseAddInCollection roseAddinCollection = ((IRoseApplication) rose).AddInManager.AddIns;
			for (short i = 1; i <= roseAddinCollection.Count; i++)
			{
				IRoseAddIn roseAddin = roseAddinCollection.GetAt(i);
				if (roseAddin.Name.ToUpper().Equals(XmlRenoConst.MenuConstants.XML_ADDIN_TITLE.ToUpper()))
				{
					return roseAddin;
				}
			}
			return null;
		}

		public virtual bool OnEnableContextMenuItems(Object rose, short iType)
		{
			return true;
		}

		public virtual bool OnSelectedContextMenuItem(Object rose, String internalName)
		{
			return m_ContextMenuManager.execute(Int32.Parse(internalName));
		}

		public virtual void OnEditUserPreferences(Object rose)
		{
			m_ToolMenuManager.execute((int) CommandConstants.TOOLMENU_USER_PREFERENCES);
		}

		/// <summary>
		/// A dependency drawn by the user may be an include between schemas; ignored while an XML
		/// command changes the model.
		/// </summary>
		public virtual void OnNewModelElement(Object rose, Object item)
		{
			if (startListening)
			{
				com.rational.rose.rte.common.uml.interfaces.IRTEDependency dependency = XmlFactory.Instance.RTEFacade.getDependency(item);
				if (dependency != null)
				{
					new com.rational.rose.rte.xml.commands.AddDependency(dependency).execute();
				}
			}
		}

		public virtual void OnDeactivate(Object rose)
		{
			WebModelerFactory.Instance.GarbageCollector.sweep();
		}
	}
}
