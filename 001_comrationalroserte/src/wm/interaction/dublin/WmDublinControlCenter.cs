/*
 * Receives the host modeling tool's add-in callbacks and forwards each to one of three handlers.
 * Model element and code generation events go to the event handler, tool menu and specification
 * dialog requests go to the tool menu handler, and context menu requests go to the context menu
 * handler. Most entry points first register the passed application object with the factory's
 * garbage collector. They also catch exceptions and report them as a crash status through the
 * reporting facade. The constructor must run first: it initializes the shared factory, installs
 * the UML facade, locates this add-in among the host's add-ins and creates the handlers, and
 * OnDeactivate sweeps the collector.
 */
using System;
using Interop.Rational.RationalRose;

/// <summary>
/// Title: Web Modeler<p>
/// Description: Main control dispatch point. It is responsible for being the control center
/// of the Web Modeler code - i.e. which object to send information to, and when.<p>
/// </summary>
namespace com.rational.rose.rte.wm.interaction.dublin
{
	public class WmDublinControlCenter:com.rational.rose.rte.common.interaction.AbstractControlCenter
	{
		//
		// Member Variables & Constants
		private WebModelerFactory m_Factory;

		/// <summary>
		/// Obtained from the factory after initialize. Objects handed to add are held here until
		/// OnDeactivate calls sweep.
		/// </summary>
		private IGarbageCollector m_GarbageCollector;

		// handlers
		private DublinWebModelerContextMenuHandler m_contextMenuHandler = null;
		private DublinWebModelerEventHandler m_eventHandler = null;
		private DublinWebModelerToolMenuHandler m_toolManuHandler = null;

		// active referneces
		private IRoseAddIn m_roseAddin = null;
		//
		// Constructor & Initializers
		//
		
		public WmDublinControlCenter(System.Object rose)
		{
			// The factory is initialized before its garbage collector is read and before the UML
			// facade is created with that collector.
			m_Factory = WebModelerFactory.Instance;
			m_Factory.initialize();
			m_GarbageCollector = m_Factory.GarbageCollector;
			
			m_Factory.RTEFacade = new com.rational.rose.rte.common.uml.dublin.DublinFacade(rose, m_GarbageCollector);
			
			m_GarbageCollector.add(rose);
			ConnectToRose(rose);
			
			m_eventHandler = new DublinWebModelerEventHandler();
			m_toolManuHandler = new DublinWebModelerToolMenuHandler();
			// m_roseAddin is set by ConnectToRose just above, and stays null if no add-in matched.
			m_contextMenuHandler = new DublinWebModelerContextMenuHandler(m_roseAddin);
		} //WmDublinControlCenter method
		
		private void  ConnectToRose(System.Object rose)
		{
			IRoseApplication roseApplication = (IRoseApplication) rose;
			IRoseAddInManager roseAddinManager = roseApplication.AddInManager;
			IRoseAddInCollection roseAddinCollection = roseAddinManager.AddIns;
			
			m_GarbageCollector.add(roseApplication);
			m_GarbageCollector.add(roseAddinManager);
			m_GarbageCollector.add(roseAddinCollection);
			
			// The add-in collection is indexed from 1 through Count inclusive. Every add-in
			// inspected is registered with the collector, and the search stops at the first one
			// whose name matches the literal, ignoring case.
			for (short i = 1; i <= roseAddinCollection.Count; i++)
			{
				IRoseAddIn roseAddin = roseAddinCollection.GetAt(i);
				m_GarbageCollector.add(roseAddin);
				if (roseAddin.Name.ToUpper().Equals("Web Modeler".ToUpper()))
				{
					m_roseAddin = roseAddin;
					return ;
				}
			}
		}
		
		/// <summary>
		/// Stand-alone entry point. It starts the host application visibly, builds a control center
		/// on it, sends a sample exception through the crash reporting path and prints "done.".
		/// </summary>
		public static void  main(System.String[] args)
		{
			IRoseApplication roseApp = new RoseApplicationClass();
			roseApp.Visible = true;
			
			WebModelerFactory factory = WebModelerFactory.Instance;
			factory.initialize();
			
			WmDublinControlCenter controlCenter = new WmDublinControlCenter(roseApp);
			controlCenter.handleUnexpectedException(new System.Exception("test"));
			System.Console.Out.WriteLine("done.");
		} //main method
		
		private void  handleUnexpectedException(System.Exception e)
		{
			com.rational.rose.rte.common.reporting.IReportingFacade reportingFacade = WebModelerFactory.Instance.ReportingFacade;
			// The exception's message is sent with a crash status under a fixed message key, with
			// this control center as the source.
			reportingFacade.reportStatus(this, com.rational.rose.rte.common.reporting.StatusType.CRASH, "CONTROL_CENTER_UNHANDLED", e.Message);
		}
		
		public virtual void  OnDeactivate(System.Object rose)
		{
			try
			{
				m_Factory.GarbageCollector.add(rose);
				// Registers the application object one last time, then lets the collector sweep
				// everything registered so far.
				m_Factory.GarbageCollector.sweep();
			}
			catch (System.Exception e)
			{
				handleUnexpectedException(e);
			}
		}
		
		/// <summary>
		/// Shared by all instances. When false, the new, modified and deleted element callbacks
		/// still register the application object but skip the event handler.
		/// </summary>
		public static bool startListening = true;
		
		public virtual void  OnDeletedModelElement(System.Object rose, System.Object item)
		{
			m_Factory.GarbageCollector.add(rose);
			if (startListening)
			{
				try
				{
					m_eventHandler.OnDeletedModelElement(rose, item);
				}
				catch (System.Exception e)
				{
					handleUnexpectedException(e);
				}
			}
		}
		
		public virtual void  OnEditUserPreferences(System.Object rose)
		{
			m_Factory.GarbageCollector.add(rose);
			
			try
			{
				// This callback forwards to the handler's project specification editor.
				m_toolManuHandler.OnEditProjectSpec(rose);
			}
			catch (System.Exception e)
			{
				// Failures here are caught but not reported through handleUnexpectedException.
				System.String error = e.Message;
			}
		}
		
		public virtual bool OnEnableContextMenuItems(System.Object rose, short iType)
		{
			m_Factory.GarbageCollector.add(rose);
			
			try
			{
				return m_contextMenuHandler.OnEnableContextMenuItems(rose, iType);
			}
			catch (System.Exception e)
			{
				handleUnexpectedException(e);
				// A failed context menu check yields false.
				return false;
			}
		}

		
		public virtual bool OnEnableStandardSpecContextMenuItem(System.Object rose, System.Object item)
		{
			// Unlike most entry points, this one neither registers the application object nor
			// catches exceptions, so a handler exception reaches the caller.
			return m_contextMenuHandler.OnEnableStandardSpecContextMenuItem(rose, item);
		}
		
		public virtual void  OnGenerateCode(System.Object rose)
		{
			// Also passes straight through without registering or catching.
			m_eventHandler.OnGenerateCode(rose);
		}
		
		public virtual void  OnModifiedModelElement(System.Object rose, System.Object item, int reason)
		{
			m_Factory.GarbageCollector.add(rose);
			if (startListening)
			{
				try
				{
					m_eventHandler.OnModifiedModelElement(rose, item, reason);
				}
				catch (System.Exception e)
				{
					handleUnexpectedException(e);
				}
			}
		}
		
		public virtual void  OnNewModelElement(System.Object rose, System.Object item)
		{
			m_Factory.GarbageCollector.add(rose);
			if (startListening)
			{
				try
				{
					m_eventHandler.OnNewModelElement(rose, item);
				}
				catch (System.Exception e)
				{
					handleUnexpectedException(e);
				}
			}
		}
		
		public virtual bool OnPropertySpecOpen(System.Object rose, System.Object roseItem)
		{
			m_Factory.GarbageCollector.add(rose);
			
			try
			{
				return m_toolManuHandler.OnPropertySpecOpen(rose, roseItem);
			}
			catch (System.Exception e)
			{
				handleUnexpectedException(e);
				// On failure the specification open callbacks return true, while the context menu
				// callbacks return false.
				return true;
			}
		}
		
		public virtual bool OnPropertySpecOpenSpecial(System.Object rose, System.Object roseItem)
		{
			m_Factory.GarbageCollector.add(rose);
			
			try
			{
				return m_toolManuHandler.OnPropertySpecOpenSpecial(rose, roseItem);
			}
			catch (System.Exception e)
			{
				handleUnexpectedException(e);
				return true;
			}
		}
		
		public virtual bool OnPropertySpecOpenSpecial2(System.Object rose, System.Object roseItem)
		{
			m_Factory.GarbageCollector.add(rose);
			
			try
			{
				return m_toolManuHandler.OnPropertySpecOpenSpecial2(rose, roseItem);
			}
			catch (System.Exception e)
			{
				handleUnexpectedException(e);
				return true;
			}
		}
		
		public virtual void  OnReverseEngineerNew(System.Object rose)
		{
			m_Factory.GarbageCollector.add(rose);
			try
			{
				m_toolManuHandler.OnReverseEngineerNew(rose);
			}
			catch (System.Exception e)
			{
				handleUnexpectedException(e);
			}
		}
		
		public virtual void  OnReverseEngineer(System.Object rose)
		{
			m_Factory.GarbageCollector.add(rose);
			try
			{
				m_toolManuHandler.OnReverseEngineer(rose);
			}
			catch (System.Exception e)
			{
				handleUnexpectedException(e);
			}
		}

		/// <summary>
		/// This method is called when the additional forward engineer
		/// menu item is selected.
		/// </summary>
		public virtual void  OnForwardEngineer(System.Object rose)
		{
			m_Factory.GarbageCollector.add(rose);
			try
			{
				m_toolManuHandler.OnForwardEngineer(rose);
			}
			catch (System.Exception e)
			{
				handleUnexpectedException(e);
			}
		}
		
		public virtual void TestFromToolsMenu(System.Object rose)
		{
			m_Factory.GarbageCollector.add(rose);
			
			try
			{
				m_toolManuHandler.TestFromToolsMenu(rose);
			}
			catch ( System.Exception e )
			{
				handleUnexpectedException(e);
			}
		}
		
		public virtual bool OnSelectedContextMenuItem(System.Object rose, System.String internalName)
		{
			m_Factory.GarbageCollector.add(rose);
			
			try
			{
				return m_contextMenuHandler.OnSelectedContextMenuItem(rose, internalName);
			}
			catch (System.Exception e)
			{
				handleUnexpectedException(e);
				// A failed menu selection also yields false.
				return false;
			}
		}
	}

}
